using System;
using System.Windows.Forms;
using PoKeysDevice_DLL;
using System.Globalization;
using System.Threading;
namespace PoKeys_v2
{
    static partial class Program
    {
        public static OEMPoKeysDevice OEM = new OEMPoKeysDevice();
        public static bool bSkipBackup = false;

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
#if _AMD64_
            if (UIntPtr.Size == 4)
            {
                MessageBox.Show(UILang.GetText(" This version of application is compiled for 64bit architecture. Please use the 32bit version of the application!"), UILang.GetText("32bit runtime detected"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
#else
            if (UIntPtr.Size == 8)
            {
                MessageBox.Show(UILang.GetText("This version of application is compiled for 32bit architecture. Please use the 64bit version of the application!"), UILang.GetText("64bit runtime detected"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
#endif
            int applicationLangCode = 0; //en-US
            
            #if _QueEe
            applicationLangCode = 1;//et-EE
            #elif _De
             applicationLangCode = 2; //de-DE
            #elif _Fi
             applicationLangCode = 3; //fi-FI
            #elif _Nl
             applicationLangCode = 4; //nl-NL
            #elif _De_CH
             applicationLangCode = 5; //de-CH
             #elif _ZhTw
             applicationLangCode = 6;  //Chinese Traditional language
            #endif
            UILang.SetApplicationLanguage(applicationLangCode);
            if (UILang.GetCurrentLangName() == "") Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            else Thread.CurrentThread.CurrentCulture = new CultureInfo(UILang.GetCurrentLangName());

            foreach (string arg in args)
            {
                if (arg == "-debug") showDebug = true;
                if (arg == "-skip_backup") bSkipBackup = true;
            }
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
        static public Boolean showDebug = false;
    }
}
