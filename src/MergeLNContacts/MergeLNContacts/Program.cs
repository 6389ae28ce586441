/*
 * Starts a Windows Forms application on a merge form. It also holds public static fields as
 * process-wide state that any class can read or change: output paths, file lists, an output type
 * defaulting to "ics", and a PST destination that starts null.
 */
using System;
using System.Collections;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using Aspose.Email.Storage.Pst;
using Aspose.Email.Mapi;
using System.IO.Compression;

using Aspose.Email;
using System.Net.Mail;

namespace LotusNotesToVCF
{
    static class Program
    {
        /// <summary>
        /// Lowercases first because TextInfo.ToTitleCase leaves all-uppercase words unchanged, so
        /// "JOHN SMITH" becomes "John Smith"; results follow the machine's current culture.
        /// </summary>
        public static string ToTitleCase(this string title)
        {
            return CultureInfo.CurrentCulture.TextInfo.ToTitleCase(title.ToLower());
        }

        public static string MESS = "Top 10 Messages for each file will be processed in Trial version. " + Environment.NewLine + "Click on Buy now to purchase the full version.";
        public static string outputLocation = string.Empty; 
        public static string outputFolderLocation = string.Empty;
        
        public static string pstOutputType = string.Empty;
        public static string csvName = string.Empty;

        public static ArrayList arrLN = new ArrayList();
        public static ArrayList arrFiles = new ArrayList();
        public static string outType = "ics";
        public static bool isIgnoreEmpty = true;
        public static string FromPST = string.Empty;

        public static PersonalStorage toPST = null;
        public static FolderInfo toRootFolder = null;
        public static string toPSTFileName = string.Empty;

        public static string ErrorMess = "Lotus Notes is not installed or File is encrypted. " + Environment.NewLine + "Suggestion - Kindly install and configure lotus notes and" + Environment.NewLine + "remove lotus notes security.";
        public static string OkMess = "File seems to be valid";


        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Both settings must come before any control is created, since
            // SetCompatibleTextRenderingDefault throws once a window exists.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Blocks in the message loop until the form closes, then the process exits.
            Application.Run(new MergeForm());
        }
    }
}
