// Stand-in for ArcGIS.Desktop.Framework and ArcGIS.Desktop.Core: the add-in contracts, the
// project, QueuedTask (the thread pool; the dataset and layer calls that ArcGIS Pro allows only
// inside its lambda throw elsewhere, as in Pro) and the part of the host that reads Config.daml
// and creates the module, the buttons and the backstage tabs.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;

namespace ArcGIS.Desktop.Framework.Contracts
{
    public abstract class PlugIn
    {
        public string ID { get; internal set; }
        public string Caption { get; internal set; }
    }

    public abstract class Module : PlugIn
    {
        protected internal virtual bool Initialize() => true;
        protected internal virtual bool CanUnload() => true;
    }

    public abstract class Button : PlugIn
    {
        protected internal virtual void OnClick() { }
    }

    public abstract class BackstageTab : PlugIn
    {
    }
}

namespace ArcGIS.Desktop.Framework
{
    using ArcGIS.Desktop.Framework.Contracts;

    public static class FrameworkApplication
    {
        private static readonly Dictionary<string, PlugIn> PlugIns = new Dictionary<string, PlugIn>();

        public static Module FindModule(string id) => PlugIns.TryGetValue(id, out var plugIn) ? plugIn as Module : null;

        /// <summary>Host part: reads an add-in's Config.daml and creates what it declares.</summary>
        public static IReadOnlyList<PlugIn> LoadAddIn(string damlPath)
        {
            var daml = XDocument.Load(damlPath);
            var root = daml.Root;
            var assembly = Assembly.LoadFrom(System.IO.Path.Combine(System.IO.Path.GetDirectoryName(System.IO.Path.GetFullPath(damlPath)), (string)root.Attribute("defaultAssembly")));
            string defaultNamespace = (string)root.Attribute("defaultNamespace");
            var created = new List<PlugIn>();
            foreach (var element in root.Descendants().Where(e => (e.Name.LocalName == "insertModule" || e.Name.LocalName == "button" || e.Name.LocalName == "insertTab") && e.Attribute("className") != null))
            {
                string className = (string)element.Attribute("className");
                var type = assembly.GetType(className) ?? assembly.GetType(defaultNamespace + "." + className)
                    ?? throw new TypeLoadException("Config.daml names a missing class: " + className);
                var plugIn = (PlugIn)Activator.CreateInstance(type, true);
                plugIn.ID = (string)element.Attribute("id");
                plugIn.Caption = (string)element.Attribute("caption");
                PlugIns[plugIn.ID] = plugIn;
                if (plugIn is Module module && !module.Initialize())
                    throw new InvalidOperationException("module did not initialize: " + plugIn.ID);
                created.Add(plugIn);
            }
            return created;
        }

        /// <summary>Host part: the user clicks a ribbon button.</summary>
        public static void Click(string buttonId) => ((Button)PlugIns[buttonId]).OnClick();
    }
}

namespace ArcGIS.Desktop.Framework.Threading.Tasks
{
    public static class QueuedTask
    {
        /// <summary>True inside the lambda passed to Run, and in its awaits.</summary>
        private static readonly AsyncLocal<bool> OnWorker = new AsyncLocal<bool>();

        public static Task Run(Action action) => Task.Run(() => { OnWorker.Value = true; action(); });
        public static Task Run(Func<Task> function) => Task.Run(() => { OnWorker.Value = true; return function(); });
        public static Task<T> Run<T>(Func<T> function) => Task.Run(() => { OnWorker.Value = true; return function(); });
        public static Task<T> Run<T>(Func<Task<T>> function) => Task.Run(() => { OnWorker.Value = true; return function(); });

        internal static void CheckOnWorker()
        {
            if (!OnWorker.Value)
                throw new ArcGIS.Core.CalledOnWrongThreadException();
        }
    }
}

namespace ArcGIS.Core
{
    public class CalledOnWrongThreadException : Exception
    {
        public CalledOnWrongThreadException() : base("This method or property must be called within the lambda passed to QueuedTask.Run.") { }
    }
}

namespace ArcGIS.Desktop.Core
{
    public class Project
    {
        public Project(string homeFolderPath) { HomeFolderPath = homeFolderPath; }

        /// <summary>Set by the host.</summary>
        public static Project Current { get; set; }

        public string HomeFolderPath { get; }
    }
}
