using System;
using System.Collections.ObjectModel;
using TELVEVIO.LC.Device.Interfaces;
using TELVEVIO.LC.Device.Services;
using TELVEVIO.LC.Enums;
using TELVEVIO.LC.ViewModelCommon;

namespace TELVEVIO.LC.DeviceConfigPages.ViewModel.StartUp
{
    /// <summary>
    /// The view model of the Hardware Setup page: the hardware that the configuration tree shows
    /// pages for, and the diagnostic of the light curtain's beams.
    /// </summary>
    public class HwSetupVM : ConfigViewModelBase, IHwSetupVM
    {
        #region private var/fields

        /// <summary>
        /// View models of the light curtains cascaded behind this one. The diagnostic subscribes
        /// and resets each of them together with this one.
        /// </summary>
        private readonly ObservableCollection<HwSetupVM> cascadingList_ = new ObservableCollection<HwSetupVM>();
        private HwType? lightCurtainHwType_;
        private ConnectionPluginRxType connectionPluginRx_;
        private OperationModesNumber changedOperationModesNumber_;
        private bool isInterrupting_;
        private bool enableInterruptedLabel_;

        #endregion private var/fields

        #region public ctor

        /// <summary>
        /// Creates the view model of the given device window.
        /// </summary>
        public HwSetupVM(int windowId)
            : base(windowId)
        {
        }

        #endregion public ctor

        #region public events

        /// <summary>
        /// Raised when LightCurtainHwType changes.
        /// </summary>
        public event EventHandler<HwChangedEventArgs> HwTypeChanged;

        /// <summary>
        /// Raised when ConnectionPluginRx changes.
        /// </summary>
        public event EventHandler PluginTypeChanged;

        /// <summary>
        /// Raised when ChangedOperationModesNumber changes.
        /// </summary>
        public event EventHandler OperationModesNumberChanged;

        #endregion public events

        #region public properties

        /// <summary>
        /// The hardware type of the light curtain; null until it is known.
        /// </summary>
        public HwType? LightCurtainHwType
        {
            get
            {
                return this.lightCurtainHwType_;
            }
            set
            {
                if (this.lightCurtainHwType_ != value)
                {
                    this.lightCurtainHwType_ = value;
                    OnPropertyChanged("LightCurtainHwType");
                    // Listeners run synchronously inside the setter, so the configuration tree has
                    // been reshaped by the time the setter returns.
                    var handler = this.HwTypeChanged;
                    if (handler != null)
                    {
                        // The event carries the new value, which may be null;
                        // ConfigViewFrameworkVM then leaves the tree as it is.
                        handler(this, new HwChangedEventArgs(value));
                    }
                }
            }
        }

        /// <summary>
        /// The connection plug-in of the receiver.
        /// </summary>
        public ConnectionPluginRxType ConnectionPluginRx
        {
            get
            {
                return this.connectionPluginRx_;
            }
            set
            {
                if (this.connectionPluginRx_ != value)
                {
                    this.connectionPluginRx_ = value;
                    OnPropertyChanged("ConnectionPluginRx");
                    // Raised only on an actual change, and after PropertyChanged.
                    RaiseEvent(this.PluginTypeChanged);
                }
            }
        }

        /// <summary>
        /// The number of operating modes.
        /// </summary>
        public OperationModesNumber ChangedOperationModesNumber
        {
            get
            {
                return this.changedOperationModesNumber_;
            }
            set
            {
                if (this.changedOperationModesNumber_ != value)
                {
                    this.changedOperationModesNumber_ = value;
                    OnPropertyChanged("ChangedOperationModesNumber");
                    RaiseEvent(this.OperationModesNumberChanged);
                }
            }
        }

        /// <summary>
        /// Whether the light curtain's beams are interrupted now.
        /// </summary>
        public bool IsInterrupting
        {
            get
            {
                return this.isInterrupting_;
            }
            set
            {
                if (this.isInterrupting_ != value)
                {
                    this.isInterrupting_ = value;
                    OnPropertyChanged("IsInterrupting");
                }
            }
        }

        /// <summary>
        /// Whether the page shows that the beams were interrupted.
        /// </summary>
        public bool EnableInterruptedLabel
        {
            get
            {
                return this.enableInterruptedLabel_;
            }
            set
            {
                if (this.enableInterruptedLabel_ != value)
                {
                    this.enableInterruptedLabel_ = value;
                    OnPropertyChanged("EnableInterruptedLabel");
                }
            }
        }

        /// <summary>
        /// The light curtains cascaded behind this one.
        /// </summary>
        public ObservableCollection<HwSetupVM> CascadingList
        {
            get
            {
                return this.cascadingList_;
            }
        }

        #endregion public properties

        #region public methods

        /// <summary>
        /// Starts following the light curtain's state reported to the window's online session.
        /// </summary>
        public void SubscribeObjectChangedEvent()
        {
            var onlineSession = DeviceServices.DevicesDataMgr.GetOnlineSession(this.WindowId);
            // Removing first keeps one handler when the diagnostic is restarted without a reset in
            // between. The session is found by this view model's WindowId.
            onlineSession.ObjectChanged -= this.OnlineSession_ObjectChanged;
            onlineSession.ObjectChanged += this.OnlineSession_ObjectChanged;
        }

        /// <summary>
        /// Stops following the light curtain's state.
        /// </summary>
        public void UnsubscribeObjectChangedEvent()
        {
            DeviceServices.DevicesDataMgr.GetOnlineSession(this.WindowId).ObjectChanged -= this.OnlineSession_ObjectChanged;
        }

        /// <summary>
        /// Stops following the light curtain's state and drops the handlers.
        /// </summary>
        public override void Cleanup()
        {
            // Unsubscribes first, so no state report reaches a view model that has been cleaned
            // up.
            UnsubscribeObjectChangedEvent();
            base.Cleanup();
        }

        #endregion public methods

        #region private methods

        private void OnlineSession_ObjectChanged(object sender, IBoolEventArgs e)
        {
            if (e != null)
            {
                // Follows every report, true or false.
                this.IsInterrupting = e.Data;
                // Latches: a later report of false leaves the label set, and only ResetDiagnostic
                // clears it.
                if (e.Data)
                {
                    this.EnableInterruptedLabel = true;
                }
            }
        }

        private void RaiseEvent(EventHandler handler)
        {
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }

        #endregion private methods
    }
}
