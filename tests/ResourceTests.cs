using System;
using System.Reflection;
using Xunit;

public class ResourceTests
{
    [Fact]
    public void EveryStringAccessorGivesText()
    {
        foreach (MethodInfo m in typeof(Strings).GetMethods(BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public))
        {
            if (m.ReturnType != typeof(string) || m.GetParameters().Length != 0) continue;
            Assert.False(string.IsNullOrEmpty((string)m.Invoke(null, null)), m.Name);
        }
    }
}
