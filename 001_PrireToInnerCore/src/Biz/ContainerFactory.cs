using System.Collections.Generic;
using Unity;

namespace PrireTo.InnerCore.Biz
{
    /// <summary>
    /// This is used to create or obtain a singleton of the DependancyInjection Container.
    /// Typically, this object is created and injected into classes via the constructor.
    /// This gives you IOC (Inversion of Control) so that other code and libraries can provide the
    /// concrete implementation of the services used within the ExportBLL.
    /// </summary>
    public static class ContainerFactory
    {
        /// <summary>
        /// This is the event that is called to wire up all the objects to the container.
        /// </summary>
        private static event WireContainerHandler wireUp;

        /// <summary>
        /// This is to allow outside libraries to wire up 
        /// </summary>
        /// <remarks>To do this, add an event handler.</remarks>
        public static event WireContainerHandler Wiring
        {
            // Each change marks the container as unwired, so the next Instance access runs every
            // handler again on the same container.
            add
            {
                wireUp += value;
                // Handlers are also tracked in a list so ResetWiring can detach them.
                if (currentWirings == null) { currentWirings = new List<WireContainerHandler>(); }
                currentWirings.Add(value);
                instanceIsWired = false;
            }
            remove
            {
                wireUp -= value;
                if (currentWirings == null) { currentWirings = new List<WireContainerHandler>(); }
                currentWirings.Remove(value);
                instanceIsWired = false;
            }
        }

        public static IUnityContainer Instance 
        { 
            get 
            {
                if (instance == null) { instance = new UnityContainer(); }
                // Handlers run once per change in wiring, not on every access. There is no
                // locking, so concurrent first access can wire twice.
                if (wireUp != null && !instanceIsWired) 
                { wireUp(instance); instanceIsWired = true; }
                return instance; 
            } 
        }

        /// <summary>Tells the IOC to clear it's existing container.</summary>
        /// <remarks>This method is used for testing to allow us to run each test within a clean IOC container.</remarks>
        public static void ResetWiring()
        {
            // After this, a new container is built and wiring must be registered again.
            instanceIsWired = false;
            if (currentWirings != null)
            {
                foreach (WireContainerHandler wc in currentWirings)
                { wireUp -= wc; }
            }
            currentWirings = null;
            instance = null;
        }


        private static IList<WireContainerHandler> currentWirings = null;
        private static bool instanceIsWired = false;
        private static IUnityContainer instance = null;
    }

    public delegate void WireContainerHandler(IUnityContainer container);
}
