using System.IO;
using LibFunc;
using Xunit;

public class Part003Tests
{
    [Fact]
    public void IniFile_WritesAndReadsBack()
    {
        string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".ini");
        var ini = new clsIniFile(path);
        ini.WriteString("PrintService", "ListenPort", "6060");
        Assert.Equal(6060, ini.ReadInt("PrintService", "ListenPort", 1));
        Assert.Equal(7, ini.ReadInt("PrintService", "Missing", 7));
    }
}
