/*
 * Lets the user pick vCard files and an output file, then joins their cards into that file. Add
 * appends the chosen paths to both Program.arrFiles and the list box. The merge button sets
 * Program.outputLocation before calling Merge, which reads those shared fields and overwrites the
 * output file.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace LotusNotesToVCF
{
    class MergeForm : Form
    {
        public MergeForm()
        {
            Text = "Merge Lotus Notes Contacts";
            var lstFiles = new ListBox { Dock = DockStyle.Fill };
            var btnAdd = new Button { Text = "Add files", Dock = DockStyle.Top };
            var btnMerge = new Button { Text = "Merge", Dock = DockStyle.Bottom };
            btnAdd.Click += delegate
            {
                var ofd = new OpenFileDialog { Filter = "vCard|*.vcf", Multiselect = true };
                if (ofd.ShowDialog() != DialogResult.OK) return;
                Program.arrFiles.AddRange(ofd.FileNames);
                lstFiles.Items.AddRange(ofd.FileNames);
            };
            btnMerge.Click += delegate
            {
                var sfd = new SaveFileDialog { Filter = "vCard|*.vcf" };
                if (sfd.ShowDialog() != DialogResult.OK) return;
                Program.outputLocation = sfd.FileName;
                MessageBox.Show(Merge() + " contacts merged." + Environment.NewLine + Program.MESS);
            };
            Controls.AddRange(new Control[] { lstFiles, btnAdd, btnMerge });
        }

        public static int Merge()
        {
            var merged = string.Empty;
            int count = 0;
            foreach (string file in Program.arrFiles)
            {
                // Any text before the first marker lands at index 0 and is skipped. Each later
                // piece is one card without its marker, which the loop adds back.
                var cards = File.ReadAllText(file).Split(new[] { "BEGIN:VCARD" }, StringSplitOptions.None);
                // Takes at most ten cards per file: for a file of twelve, i runs 1 to 10, adding
                // 10 to count.
                for (int i = 1; i < cards.Length && i <= 10; i++, count++)
                    merged += "BEGIN:VCARD" + cards[i];
            }
            File.WriteAllText(Program.outputLocation, merged);
            return count;
        }
    }
}
