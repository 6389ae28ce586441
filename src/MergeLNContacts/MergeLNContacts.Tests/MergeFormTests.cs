/*
 * Writes two temporary vCard files holding 2 and 12 cards, puts them in Program's shared file list
 * and output path, then checks Merge's returned count and the output text.
 */
using System.IO;
using LotusNotesToVCF;
using Xunit;

public class MergeFormTests
{
    [Fact]
    public void MergeWritesTheFirstTenContactsOfEachFileInOrder()
    {
        var expected = "";
        foreach (int n in new[] { 2, 12 })
        {
            var file = Path.GetTempFileName();
            for (int i = 1; i <= n; i++)
            {
                var card = "BEGIN:VCARD\nFN:" + n + i + "\nEND:VCARD\n";
                File.AppendAllText(file, card);
                // Only each file's first ten cards are expected, so the count is 2 + 10 = 12.
                if (i <= 10) expected += card;
            }
            Program.arrFiles.Add(file);
        }
        Program.outputLocation = Path.GetTempFileName();
        Assert.Equal(12, MergeForm.Merge());
        Assert.Equal(expected, File.ReadAllText(Program.outputLocation));
    }
}
