using System;
using System.Windows.Forms;

namespace BelraTro
{
    public static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(CreateForm(args));
        }

        /// <summary>
        /// The word CREATEROUTE opens the route screen; anything else opens the trip chart.
        /// </summary>
        public static Form CreateForm(string[] args)
        {
            if (args.Length > 0 && args[0] == "CREATEROUTE")
                return new CREATEROUTE();
            return new VEHICLETRIPCHARTTIMER();
        }
    }
}
