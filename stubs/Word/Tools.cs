// Stand-in for the VSTO runtime (Microsoft.Office.Tools): the add-in's base class, the factory that
// Globals.Factory holds, the collections it makes and the attribute that marks the class the host
// starts. Host.cs drives them as Word does; no Office or VSTO code is inside.
using System;
using System.ComponentModel;
using Microsoft.Office.Tools.Ribbon;

namespace Microsoft.VisualStudio.Tools.Applications.Runtime
{
    /// <summary>Marks the class that the host constructs and starts.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class StartupObjectAttribute : Attribute
    {
        public StartupObjectAttribute(int index)
        {
        }
    }
}

namespace Microsoft.Office.Tools
{
    /// <summary>A host's cache of the add-in's data; this host has none.</summary>
    public interface ICachedDataHost
    {
        bool IsCacheInitialized { get; }
        void FillCachedData(object component);
        void StartCaching(object component, string memberName);
        void StopCaching(object component, string memberName);
        bool IsCached(object component, string memberName);
        bool NeedsFill(object component, string memberName);
    }

    public class AddInBase
    {
        private readonly IServiceProvider serviceProvider;

        protected AddInBase(Word.Factory factory, IServiceProvider serviceProvider)
        {
            this.serviceProvider = serviceProvider;
        }

        public event EventHandler Startup;

        public event EventHandler Shutdown;

        /// <summary>This host has no data cache.</summary>
        protected ICachedDataHost DataHost
        {
            get { return null; }
        }

        protected internal virtual void Initialize()
        {
        }

        protected internal virtual void InitializeDataBindings()
        {
        }

        protected internal virtual void FinishInitialization()
        {
        }

        protected virtual void OnStartup()
        {
            if (Startup != null) Startup(this, EventArgs.Empty);
        }

        protected internal virtual void OnShutdown()
        {
            if (Shutdown != null) Shutdown(this, EventArgs.Empty);
        }

        /// <summary>There is no designer state to load in this host, so nothing is batched.</summary>
        protected void BeginInit()
        {
        }

        protected void EndInit()
        {
        }

        /// <summary>What the host's service provider serves for that type.</summary>
        protected T GetHostItem<T>(Type type, string name)
        {
            return (T)serviceProvider.GetService(type);
        }
    }

    /// <summary>The add-in's task panes or smart tags: this host shows neither, so they stay empty and
    /// their initialization has nothing to batch.</summary>
    public abstract class HostCollection : Component
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public sealed class CustomTaskPaneCollection : HostCollection
    {
    }

    public sealed class SmartTagCollection : HostCollection
    {
    }
}

namespace Microsoft.Office.Tools.Word
{
    /// <summary>The type of Globals.Factory: one ribbon factory for the host, and the collections.</summary>
    public sealed class Factory
    {
        private readonly RibbonFactory ribbonFactory = new RibbonFactory();

        public RibbonFactory GetRibbonFactory()
        {
            return ribbonFactory;
        }

        public CustomTaskPaneCollection CreateCustomTaskPaneCollection(object serviceProvider, object dataHost,
            string cookie, string identifier, object container)
        {
            return new CustomTaskPaneCollection();
        }

        public SmartTagCollection CreateSmartTagCollection(object serviceProvider, object dataHost,
            string cookie, string identifier, object container)
        {
            return new SmartTagCollection();
        }
    }
}
