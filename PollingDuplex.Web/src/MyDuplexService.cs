namespace PollingDuplex.Web
{
    using System;
    using System.ServiceModel;
    using System.ServiceModel.Activation;
    using System.Collections.Generic;
    using System.Web;
    using System.Diagnostics;
    using WiimoteLib;

    /// <summary>
    /// One instance serves every client and calls may run in parallel, so the client map and the
    /// opening of the Wiimote are guarded by syncRoot.
    /// </summary>
    [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed), ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class MyDuplexService : IMyDuplexService
    {
        private Wiimote wm;

        private object syncRoot = new object();
        /// <summary>
        /// Keyed by channel session id, so each session holds at most one callback.
        /// </summary>
        private Dictionary<string, IMyDuplexClient> clients = new Dictionary<string, IMyDuplexClient>();

        #region IMyDuplexService Members
        public bool Connect()
        {
            // Here we are retrieving the caller callback to add to the list of listeners
            var callback = OperationContext.Current.GetCallbackChannel<IMyDuplexClient>();
            string sessionId = OperationContext.Current.Channel.SessionId;
            lock (syncRoot)
            {
                // A repeat Connect from the same session replaces the old callback instead of
                // throwing on a duplicate key.
                if (clients.ContainsKey(sessionId))
                {
                    clients.Remove(sessionId);
                }
                clients.Add(sessionId, callback);
            }
            // Each Connect adds the handlers again, so a session that connects twice gets removal
            // run once per registration; removal tolerates that.
            OperationContext.Current.Channel.Closing += new EventHandler(Channel_Closing);
            OperationContext.Current.Channel.Faulted += new EventHandler(Channel_Faulted);


            // The first client to connect opens the Wiimote; later calls reuse it and only report
            // whether one is open.
            return initializeWiimote();
            
        }

        protected bool initializeWiimote()
        {
            lock (syncRoot)
            {
                // A failed attempt leaves wm null, so the next Connect tries again.
                if (wm == null)
                {
                    WiimoteCollection wmc = new WiimoteCollection();
                    try
                    {
                        wmc.FindAllWiimotes();
                        // Only the first Wiimote found is used.
                        wm = wmc[0];

                        wm.Connect();
                        // The handler is attached after Connect, so no state changes are relayed
                        // before the device is open.
                        wm.WiimoteChanged += wm_WiimoteChanged;
                    }
                    catch (Exception e)
                    {
                        wm = null;
                        Debug.WriteLine(e.Message);
                        // The error text goes to every subscriber, including the caller just added.
                        Send(e.Message);
                    }
                }

                // True only when a Wiimote was opened.
                return this.wm != null;
            }
        }

        private void wm_WiimoteChanged(object sender, WiimoteChangedEventArgs e)
        {
            pushStateToAllClients(e.WiimoteState);
        }

        public void Send(string message)
        {
            // Send the message to all our clients

            pushToAllClients(message);
        }
        #endregion

        private void Channel_Closing(object sender, EventArgs e)
        {
            // The connection is closing so the client is disconnected
            IContextChannel channel = (IContextChannel)sender;
            ClientDisconnected(channel.SessionId);
        }

        private void Channel_Faulted(object sender, EventArgs e)
        {
            IContextChannel channel = (IContextChannel)sender;
            // The connection has an error so the client is disconnected
            ClientDisconnected(channel.SessionId);
        }

        protected virtual void OnDisconnected(string sessionId) { }

        /// <summary>
        /// Runs for both Closing and Faulted, so a missing key is skipped rather than treated as an
        /// error.
        /// </summary>
        private void ClientDisconnected(string sessionId)
        {
            lock (syncRoot)
            {
                if (clients.ContainsKey(sessionId)) clients.Remove(sessionId);
            }
            try
            {
                // Called outside the lock so an override cannot block broadcasts; its exceptions
                // are only logged.
                OnDisconnected(sessionId);
            }
            catch (Exception e)
            {
                Debug.WriteLine(e);
            }
        }

        /// <summary>
        /// Holding the lock keeps the key enumeration from failing if a client joins or leaves
        /// mid-loop.
        /// </summary>
        protected void pushToAllClients(string message)
        {
            lock (syncRoot)
            {
                foreach (var item in clients.Keys)
                {
                    IMyDuplexClient client = clients[item];

                    // Here we call the Receive method on each callback
                    try
                    {
                        client.Receive(message);
                    }
                    catch (Exception e)
                    {
                        // A client whose channel has gone is skipped, so the others still get it.
                        Debug.WriteLine(e.Message);
                    }
                }
            }
        }

        protected void pushStateToAllClients(WiimoteState state)
        {
            lock (syncRoot)
            {
                foreach (var item in clients.Keys)
                {
                    IMyDuplexClient client = clients[item];

                    // Here we call the SetWiimoteState method on each callback
                    try
                    {
                        client.SetWiimoteState(state);
                    }
                    catch (Exception e)
                    {
                        // A client whose channel has gone is skipped, so the others still get it.
                        Debug.WriteLine(e.Message);
                    }
                }
            }
        }


        public void SetLEDs(int i)
        {
            if (wm == null) throw new FaultException("No Wiimote is connected.");
            wm.SetLEDs(i);
        }

        public void SetLEDsExt(bool a, bool b, bool c, bool d)
        {
            if (wm == null) throw new FaultException("No Wiimote is connected.");
            wm.SetLEDs(a, b, c, d);
        }

        public void SetRumble(bool b)
        {
            if (wm == null) throw new FaultException("No Wiimote is connected.");
            wm.SetRumble(b);
            Debug.WriteLine("[Server] Rumble: " + this.wm.WiimoteState.Rumble);
            // Rumble never comes back as a state change, so it is pushed by hand to keep clients
            // in sync.
            pushStateToAllClients(this.wm.WiimoteState);
        }

        public void SetReportTypeExt(InputReport inputReport, IRSensitivity irSensitivity, bool continuous)
        {
            if (wm == null) throw new FaultException("No Wiimote is connected.");
            wm.SetReportType(inputReport, irSensitivity, continuous);
        }

        public void SetReportType(InputReport inputReport, bool continuous)
        {
            if (wm == null) throw new FaultException("No Wiimote is connected.");
            wm.SetReportType(inputReport, continuous);
        }

        public void InitializeMotionPlus()
        {
            if (wm == null) throw new FaultException("No Wiimote is connected.");
            wm.InitializeMotionPlus();
        }
    }
}
