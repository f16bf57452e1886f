// Host example standing in for ArcGIS Pro (which is not rebuilt here): it does the host's part
// and no more. It sets the project home folder and an active map view, reads the add-in's
// Config.daml, creates the module and the button, clicks the button and runs the message loop
// until the add-in's windows are closed.
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ArcGIS.Desktop.Core;
using ArcGIS.Desktop.Framework;
using ArcGIS.Desktop.Framework.Contracts;
using ArcGIS.Desktop.Mapping;

namespace ArcGISPro
{
    public static class Program
    {
        [STAThread]
        public static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Start(args.Length > 0 ? args[0] : Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "ArcGIS", "Projects", "ECheck"));
            var timer = new Timer { Interval = 500 };
            timer.Tick += (s, e) =>
            {
                if (Application.OpenForms.Count == 0)
                    Application.ExitThread();
            };
            timer.Start();
            Application.Run();
        }

        /// <summary>Opens a project in homeFolder, loads the add-in and clicks its ribbon button.</summary>
        public static void Start(string homeFolder)
        {
            Directory.CreateDirectory(homeFolder);
            Project.Current = new Project(homeFolder);
            MapView.Active = new MapView(new Map("地图"));
            var plugIns = FrameworkApplication.LoadAddIn(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config.daml"));
            FrameworkApplication.Click(plugIns.OfType<ArcGIS.Desktop.Framework.Contracts.Button>().First().ID);
        }
    }
}
