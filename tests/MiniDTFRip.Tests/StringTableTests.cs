using System.Linq;
using System.Reflection;
using App.Text;
using Xunit;

namespace MiniDTFRip.Tests;

public class StringTableTests
{
    [Fact]
    public void EveryGetterReadsBlankFromItsOwnSlot()
    {
        // The program's start reads the table, so every getter must return a string: "" while the
        // table is blank (a path or culture name holding U+0000 would fail), and the slot it fills
        // must be the one its name gives, or the cache would hand back another entry.
        MethodInfo[] getters = typeof(StringTable).GetMethods(BindingFlags.Public | BindingFlags.Static)
            .Where(method => method.ReturnType == typeof(string) && method.GetParameters().Length == 0)
            .ToArray();

        Assert.Equal(914, getters.Length);
        foreach (MethodInfo getter in getters)
        {
            Assert.Empty((string)getter.Invoke(null, null));
            int slot = int.Parse(new string(getter.Name.SkipWhile(c => !char.IsDigit(c)).ToArray()));
            StringTable.Cache[slot] = null;
            Assert.NotNull(getter.Invoke(null, null));
            Assert.NotNull(StringTable.Cache[slot]);
        }
    }
}
