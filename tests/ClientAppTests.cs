using System.Reflection;
using System.Runtime.CompilerServices;
using Microsoft.CodeAnalysis;
using Xunit;

namespace ClientApp.Tests;

/// <summary>One test a job, through the attributes as the compiler joins them into this assembly.</summary>
public class ClientAppTests
{
    /// <summary>Codes outside 96 through 108 get the one default result; the range's ends reach a named case.</summary>
    [Fact]
    public void GetValueGivesTheDefaultOutsideTheCaseRange()
    {
        int fallback = EmbeddedAttribute.GetValue(int.MinValue);
        foreach (int code in new[] { -1, -96, 95, 109, int.MaxValue })
        {
            Assert.Equal(fallback, EmbeddedAttribute.GetValue(code));
        }
        Assert.NotEqual(fallback, EmbeddedAttribute.GetValue(96));
        Assert.NotEqual(fallback, EmbeddedAttribute.GetValue(108));
    }

    /// <summary>The compiler records the ref-safety rules version with this project's own attribute.</summary>
    [Fact]
    public void ModuleCarriesTheRefSafetyRulesVersion()
    {
        var record = typeof(ClientAppTests).Module.GetCustomAttribute<RefSafetyRulesAttribute>();
        Assert.Equal(11, record?.Version);
    }

    /// <summary>The compiler marks the embedded marker with itself.</summary>
    [Fact]
    public void EmbeddedAttributeCarriesItsOwnMark()
    {
        Assert.True(typeof(EmbeddedAttribute).IsDefined(typeof(EmbeddedAttribute), false));
    }
}
