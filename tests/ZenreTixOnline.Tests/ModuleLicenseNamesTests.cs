/*
 * Reflects over the public static ModuleLicenseNameInfo properties of ModuleLicenseNames and
 * checks that All holds exactly that set and that OnlineSearch draws only from it.
 */
using System.Reflection;
using ZenreTix.Online.Core;
using Xunit;

namespace ZenreTixOnline.Tests;

public class ModuleLicenseNamesTests
{
    [Fact]
    public void AllHoldsEachNamedEntryOnce()
    {
        var named = typeof(ModuleLicenseNames).GetProperties(BindingFlags.Public | BindingFlags.Static)
            .Where(p => p.PropertyType == typeof(ModuleLicenseNameInfo))
            .Select(p => (ModuleLicenseNameInfo)p.GetValue(null)!).ToHashSet();

        Assert.Equal(113, named.Count);
        // An equal count together with set equality means All neither repeats nor misses an entry.
        Assert.Equal(named.Count, ModuleLicenseNames.All.Length);
        Assert.True(named.SetEquals(ModuleLicenseNames.All));
        Assert.Equal(23, ModuleLicenseNames.OnlineSearch.Distinct().Count());
        Assert.Subset(named, ModuleLicenseNames.OnlineSearch.ToHashSet());
        Assert.Equal(ModuleLicenseType.Site, ModuleLicenseNames.ExtraStorage.Type);
    }
}
