using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace Obsalin
{
    public static class App
    {
        /// <summary>
        /// The open forms, each of which adds itself so that it can be translated again.
        /// </summary>
        public static List<Form> TranslateForms = new List<Form>();

        public static void Debug(string message, string tag)
        {
            Console.Error.WriteLine(tag + " " + message);
        }

        /// <summary>
        /// Shows the options of a mioaffitto.it session; each OK prints its settings as JSON and opens
        /// the options again, as the Options button would. Cancel ends the program.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            AppSession session = new AppSession("mioaffittoit", "mioaffitto.it", new AppSettings());
            while (true)
            {
                using (FrmMioaffittoItSetting form = new FrmMioaffittoItSetting(session))
                {
                    if (form.ShowDialog() != DialogResult.OK) return;
                }
                Console.WriteLine(JsonConvert.SerializeObject(session.Cfg, Formatting.Indented));
            }
        }
    }
}
