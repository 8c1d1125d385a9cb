/*
 * Prints the ref safety rules version and the self-applied embedded mark for the module that
 * defines EmbeddedAttribute, then one value per integer argument.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using Microsoft.CodeAnalysis;

var module = typeof(EmbeddedAttribute).Module;
// The null-conditional leaves the version blank if the module lacks this attribute.
Console.WriteLine($"ref safety rules: {module.GetCustomAttribute<RefSafetyRulesAttribute>()?.Version}");
Console.WriteLine($"embedded mark: {typeof(EmbeddedAttribute).IsDefined(typeof(EmbeddedAttribute), false)}");
foreach (var arg in args)
{
    // int.Parse throws on non-numeric arguments, stopping the remaining output.
    int code = int.Parse(arg);
    Console.WriteLine($"{code}: {EmbeddedAttribute.GetValue(code)}");
}
