using System;
using System.Drawing;
using System.IO;
using System.Media;
using System.Reflection;
using Xunit;

// Tests change process-wide state (the environment folders, the settings key), so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class ResourceTests
{
    private static MethodInfo[] Accessors(Type type)
    {
        return type.GetMethods(BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
    }

    [Fact]
    public void EveryStringAccessorGivesText()
    {
        foreach (MethodInfo m in Accessors(typeof(Strings)))
        {
            if (m.ReturnType == typeof(string) && m.GetParameters().Length == 0)
                Assert.False(string.IsNullOrEmpty((string)m.Invoke(null, null)), m.Name);
        }
    }

    [Fact]
    public void FormattedStringsTakeTheirCallersArguments()
    {
        Assert.Contains("7", string.Format(Strings.TrialExpiresInDaysText(), 7));
        string entry = string.Format(Strings.EntryAddedMessage(), "site", "vault", "user");
        Assert.Contains("site", entry);
        Assert.Contains("vault", entry);
        Assert.Contains("user", entry);
    }

    [Fact]
    public void EveryImageAccessorGivesItsObject()
    {
        foreach (MethodInfo m in Accessors(typeof(ImageResources)))
        {
            if (m.GetParameters().Length != 0 || m.ReturnType == typeof(System.Resources.ResourceManager) || m.ReturnType == typeof(System.Globalization.CultureInfo))
                continue;
            object value = m.Invoke(null, null);
            Assert.NotNull(value);
            if (value is Stream)
                new SoundPlayer((Stream)value).Load();
            else
                Assert.True(value is Bitmap || value is Icon, m.Name);
        }
    }
}
