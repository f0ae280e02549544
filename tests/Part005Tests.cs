/*
 * Deletes people.xml and opens 005's page so that the page writes the file again. It then compares
 * the file's People elements with the rows the sqlite3 command-line tool prints for the People
 * table of db1.mdb.
 */
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Linq;
using Xunit;

[Collection("host")]
public class Part005Tests(Host host)
{
    [Fact]
    public async Task OpeningThePageWritesEveryRowOfPeopleToPeopleXml()
    {
        string part = Path.Combine(Host.Root, "005_Borland");
        File.Delete(Path.Combine(part, "people.xml"));
        string page = await new Browser(host).Get("/005/WebForm1.aspx");
        Assert.StartsWith("写入XML文件完成！", page);

        var sqlite = Process.Start(new ProcessStartInfo("sqlite3",
            ["-separator", "|", Path.Combine(part, "db1.mdb"), "select * from People"]) { RedirectStandardOutput = true });
        // sqlite3 prints one row per line with fields joined by "|". The trailing newline is
        // trimmed so that no empty row is counted.
        string[] rows = sqlite.StandardOutput.ReadToEnd().TrimEnd('\n').Split('\n');
        sqlite.WaitForExit();
        // Each People element's child values are joined with "|" in document order, so they must
        // follow the same column order as the sqlite query.
        var written = XDocument.Load(Path.Combine(part, "people.xml")).Root.Elements("People")
            .Select(row => string.Join("|", row.Elements().Select(field => field.Value)));
        // The table must hold exactly three rows.
        Assert.Equal(3, rows.Length);
        Assert.Equal(rows, written);
    }
}
