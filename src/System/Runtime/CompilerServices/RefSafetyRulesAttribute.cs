using System;

namespace System.Runtime.CompilerServices;

/// <summary>Indicates which version of C# ref safety semantics the containing module was compiled with.</summary>
[AttributeUsage(AttributeTargets.Module, AllowMultiple = false, Inherited = false)]
internal sealed class RefSafetyRulesAttribute : Attribute
{
    /// <summary>
    /// Readonly field, set only by the constructor, so the recorded version cannot change after
    /// construction.
    /// </summary>
    public readonly int Version;

    /// <summary>Constructs an instance of the attribute.</summary>
    /// <param name="version">The version of C# ref safety semantics used when compiling the containing module.</param>
    public RefSafetyRulesAttribute(int version) => this.Version = version;
}
