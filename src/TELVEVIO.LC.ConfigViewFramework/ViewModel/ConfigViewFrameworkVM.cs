/*
 * Drives the configuration framework. It walks the ConfigEntry tree to number pages and subscribe
 * to entry selection. On first selection it lazily creates one view model and one page per page
 * id, and it exposes the current page, item name and help key for binding. The hardware setup view
 * model is created first, and its hardware type, plugin type and operation-mode events change
 * which tree entries are visible or how they are named. The window's online session disables the
 * pages while online. Initialize must follow construction, and Cleanup releases the cached pages
 * and view models once.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;
using TELVEVIO.LC.Base;
using TELVEVIO.LC.ContextHelper;
using TELVEVIO.LC.Device.Interfaces;
using TELVEVIO.LC.Device.Interfaces.Comm;
using TELVEVIO.LC.DeviceConfigPages;
using TELVEVIO.LC.Enums;
using TELVEVIO.LC.Logger;
using TELVEVIO.LC.ViewModelCommon;
using TELVEVIO.LC.ConfigViewInterface;
using TELVEVIO.LC.DeviceConfigPages.ViewModel.StartUp;
using TELVEVIO.LC.Device.Services;

#endregion Using Directives

namespace TELVEVIO.LC.ConfigViewFramework.ViewModel
{
    public class ConfigViewFrameworkVM : ConfigViewModelBase, ILcConfigViewFrameworkVM
    {

        #region Protected var/fields

        /// <summary>
        /// Root of the tree; the same instance the view was bound with.
        /// </summary>
        private readonly ConfigEntry configTree_;
        /// <summary>
        /// Next id handed out by SetConfigTree; starts at 0 and grows in depth-first order over
        /// entries that carry Data.
        /// </summary>
        private int nextPageId_;
        private bool isConfigPageEnabled_;

        /// <summary>
        /// Online session 
        /// </summary>
        private readonly IOnlineSession onlineSession_;

        /// <summary>
        /// Current config item name
        /// </summary>
        private string currentConfigItemName_;

        /// <summary>
        /// Current config page.
        /// </summary>
        private ILcConfigPage currentConfigPage_;

        /// <summary>
        /// Flag indicates whether this instance is cleaned.
        /// </summary>
        private bool isCleaned_;

        #endregion Protected var/fields

        #region Private properties

        /// <summary>
        /// Hardware type read from the setup view model during construction; it keeps the enum
        /// default if none was reported, and Initialize filters by it.
        /// </summary>
        private HwType HwType
        {
            get;
            set;
        }

        /// <summary>
        /// Restart diagnostic when a page visible.
        /// </summary>
        public void RestartDiagnostic()
        {
            // Resubscribes the setup view model and each cascading entry to object change
            // notifications; it does nothing when the setup view model is not an HwSetupVM.
            var hwSetupVm = HwSetupVm as HwSetupVM;
            if (hwSetupVm == null)
            {
                return;
            }
            hwSetupVm.SubscribeObjectChangedEvent();
            foreach (var item in hwSetupVm.CascadingList)
            {
                item.SubscribeObjectChangedEvent();
            }
        }

        /// <summary>
        /// Reset diagnostic when switching to other pages .
        /// </summary>
        public void ResetDiagnostic()
        {
            // Unsubscribes the same objects as RestartDiagnostic, and also clears the interrupted
            // label and interrupting flag on the setup view model and on every cascading entry.
            var hwSetupVm = HwSetupVm as HwSetupVM;
            if (hwSetupVm == null)
            {
                return;
            }
            hwSetupVm.UnsubscribeObjectChangedEvent();
            hwSetupVm.EnableInterruptedLabel = false;
            hwSetupVm.IsInterrupting = false;
            foreach (var item in hwSetupVm.CascadingList)
            {
                item.UnsubscribeObjectChangedEvent();
                item.EnableInterruptedLabel = false;
                item.IsInterrupting = false;
            }
        }

        #endregion Private properties

        #region public properties

        public IHwSetupVM HwSetupVm
        {
            get;
            private set;
        }

        #endregion public properties

        #region private var/fields

        /// <summary>
        /// Pages and view models are cached by page id. A view model is added before its page,
        /// because CreatePageInstance reads the view model entry to wire the page.
        /// </summary>
        private readonly Dictionary<int, ILcConfigPage> configPageDictionary_ = new Dictionary<int, ILcConfigPage>();
        private readonly Dictionary<int, ConfigViewModelBase> configPageVmDictionary_ = new Dictionary<int, ConfigViewModelBase>();
        /// <summary>
        /// Starts at int.MaxValue, so the first selection of a numbered page differs from it and
        /// triggers UpdateView.
        /// </summary>
        private int currentConfigPageId_ = int.MaxValue;

        /// <summary>
        /// Matched by exact, case-sensitive comparison in HideMutingEntry.
        /// </summary>
        private readonly string mutingEntryName_ = "Muting";

        #endregion private var/fields

        #region public ctor
        /// <summary>
        /// The constructor of ConfigViewFrameworkVM with the specific ConfigEntry object.
        /// </summary>
        public ConfigViewFrameworkVM(ConfigEntry configData)
            : base(configData.WindowId)
        {
            configTree_ = configData;
            // The hardware setup view model is cached under page id 1 before the tree is numbered.
            // The entry SetConfigTree numbers 1 therefore reuses this instance, because
            // CreatePageVm skips cached ids, and every later page view model receives it as
            // hwSetupVM.
            var hardwareSetupVM = CreatePageVm(1, typeof(HwSetupVM).ToString()) as HwSetupVM;
            if (hardwareSetupVM != null)
            {
                // Removing before adding keeps exactly one subscription per handler.
                hardwareSetupVM.HwTypeChanged -= OnHwTypeChanged;
                hardwareSetupVM.HwTypeChanged += OnHwTypeChanged;

                hardwareSetupVM.PluginTypeChanged -= this.OnPluginTypeChanged;
                hardwareSetupVM.PluginTypeChanged += this.OnPluginTypeChanged;

                hardwareSetupVM.OperationModesNumberChanged -= OnOperationModesNumberChanged;
                hardwareSetupVM.OperationModesNumberChanged += OnOperationModesNumberChanged;

                var lightCurtainHwType = hardwareSetupVM.LightCurtainHwType;
                // Without a reported type, HwType stays at its default, and Initialize still
                // filters the tree by that default.
                if (lightCurtainHwType.HasValue)
                {
                    HwType = hardwareSetupVM.LightCurtainHwType.Value;
                }
            }
            else
            {
                throw new LcException(typeof(ConfigViewFrameworkVM).ToString(), "Hardware Setup View model cannot be created!");
            }

            HwSetupVm = hardwareSetupVM;
            IsConfigPageEnabled = true;

            // Pages start enabled; from here on the session's online flag sets IsConfigPageEnabled
            // to its inverse.
            this.onlineSession_ = DeviceServices.DevicesDataMgr.GetOnlineSession(this.WindowId);
            this.onlineSession_.IsOnlineChanged += this.OnlineSession_IsOnlineChanged;
        }

        void OnlineSession_IsOnlineChanged(object sender, IBoolEventArgs e)
        {
            // A null argument is ignored and leaves the enabled state as it was.
            if (e != null)
            {
                bool isOnline = e.Data;

                // When online, the config page should not be enabled
                this.IsConfigPageEnabled = !isOnline;
            }
        }

        #endregion public ctor

        #region public properties

        public ConfigEntry ConfigTree
        {
            get
            {
                return configTree_;
            }
        }

        /// <summary>
        /// Bound by the view; it is false while the window's device session is online.
        /// </summary>
        public bool IsConfigPageEnabled
        {
            get
            {
                return isConfigPageEnabled_;
            }
            set
            {
                if (this.isConfigPageEnabled_ != value)
                {
                    this.isConfigPageEnabled_ = value;
                    OnPropertyChanged("IsConfigPageEnabled");
                }
            }
        }

        public int CurrentConfigPageId
        {
            get
            {
                return currentConfigPageId_;
            }

            set
            {
                // A new id swaps CurrentConfigPage to the cached page, and setting the same id
                // again does nothing, so the page must be cached before the id changes.
                if (this.currentConfigPageId_ != value)
                {
                    this.currentConfigPageId_ = value;
                    UpdateView();
                }
            }
        }

        public string CurrentConfigItemName
        {
            get
            {
                return currentConfigItemName_;
            }

            set
            {
                if (!currentConfigItemName_.EqualsOrdinal(value))
                {
                    this.currentConfigItemName_ = value;
                    OnPropertyChanged("CurrentConfigItemName");
                }
            }
        }

        private void UpdateView()
        {
            // An id with no cached page yields null, which clears the shown page.
            CurrentConfigPage = GetConfigPageView(CurrentConfigPageId);
        }

        public ILcConfigPage CurrentConfigPage
        {
            get
            {
                return this.currentConfigPage_;
            }
            set
            {
                if (this.currentConfigPage_ != value)
                {
                    this.currentConfigPage_ = value;
                    OnPropertyChanged("CurrentConfigPage");
                }
            }
        }

        public HelpEnum? CurrentPageHelpKey
        {
            get;
            private set;
        }

        #endregion public properties

        #region public methods

        /// <summary>
        /// Numbering and selection hooks come first; then entries whose supported hardware list
        /// excludes the stored type are hidden.
        /// </summary>
        public void Initialize()
        {
            SetConfigTree(configTree_);
            RefreshConfigTree(configTree_, HwType);
        }

        #endregion public methods

        #region private methods

        /// <summary>
        /// Walks depth-first, so a parent gets its id before its children. For example, children A
        /// (with child A1) and B, all carrying data, get ids 0, 1 and 2 for A, A1 and B. Every
        /// entry is expanded and made visible, and entries without Data get no id.
        /// </summary>
        private void SetConfigTree(ConfigEntry configTreeItem)
        {
            if (configTreeItem == null)
            {
                return;
            }
            foreach (var item in configTreeItem.ConfigEntries)
            {
                if (item != null)
                {
                    if (item.Data != null)
                    {
                        item.Data.PageId = nextPageId_++;
                    }
                    item.IsExpanded = true;
                    item.Visibility = true;
                    // Removing first keeps a single handler even if the same entry is walked
                    // twice.
                    item.Selected -= ConfigEntrySelected;
                    item.Selected += ConfigEntrySelected;

                    if (item.ConfigEntries != null && item.ConfigEntries.Any())
                    {
                        SetConfigTree(item);
                    }
                }

            }
        }

        /// <summary>
        /// Refresh the config tree for showing the pages according to different hardware type
        /// </summary>
        public void RefreshConfigTree(ConfigEntry configTreeItem, HwType? hwType)
        {
            // Entries without a SupportHwList keep their current visibility, and children are
            // still visited even when their parent was hidden.
            if (configTreeItem == null || !hwType.HasValue)
            {
                return;
            }

            foreach (var item in configTreeItem.ConfigEntries)
            {
                if (item != null)
                {
                    if (item.SupportHwList != null)
                    {
                        if (item.SupportHwList.Contains(hwType.Value))
                        {
                            item.Visibility = true;
                        }
                        else
                        {
                            item.Visibility = false;
                        }
                    }

                    if (item.ConfigEntries != null && item.ConfigEntries.Any())
                    {
                        RefreshConfigTree(item, hwType);
                    }
                }
            }
        }

        /// <summary>
        /// Gets config page view.
        /// </summary>
        /// <param name="pageId">The page id.</param>
        private ILcConfigPage GetConfigPageView(int pageId)
        {
            // An unknown id is logged and yields null rather than an exception.
            if (configPageDictionary_.ContainsKey(pageId))
            {
                return configPageDictionary_[pageId];
            }
            else
            {
                string msg = String.Format("PageId'{0}' does not exist.", pageId);
                LcLogger.Debug(this.ToString(), msg);
                return null;
            }
        }

        private void ConfigEntrySelected(object sender, ConfigSelectedEventArgs e)
        {
            if (e != null)
            {
                ConfigEntryData data = e.Data;
                // Creation comes before the id change, because the CurrentConfigPageId setter
                // looks the page up in the cache.
                CreatePageInstance(data);
                CurrentConfigPageId = data.PageId;
                CurrentConfigItemName = e.ConfigNodeName;
                SetCurrentPageHelpKeyword(data.HelpContext);
            }
        }

        private void SetCurrentPageHelpKeyword(string helpContext)
        {
            // When no HelpEnum value results, or the value has no mapped keyword, the context
            // helper is left unchanged.
            this.CurrentPageHelpKey = EnumUtil<HelpEnum>.GetEnumFromString(helpContext, null);
            if (!CurrentPageHelpKey.HasValue)
            {
                return;
            }

            if (!HelpKeywordsMapping.GuidKeywordsMappingDict.ContainsKey(CurrentPageHelpKey.Value))
            {
                return;
            }

            var helpKeyword = HelpKeywordsMapping.GuidKeywordsMappingDict[CurrentPageHelpKey.Value];
            LcContextHelper.SetHelpKeyword(helpKeyword);
        }

        private void OnHwTypeChanged(object sender, HwChangedEventArgs e)
        {
            if (e != null)
            {
                var newType = e.HwType;
                RefreshConfigTree(ConfigTree, newType);
                var hwSetupVM = sender as HwSetupVM;
                // For Safing hardware, the operation-mode visibility is reapplied after the
                // hardware pass, because RefreshConfigTree may have set the mode entries'
                // visibility from their hardware lists.
                if ((hwSetupVM != null) && (newType == HwType.Safing))
                {
                    this.OperationModesChanged(ConfigTree, hwSetupVM.ChangedOperationModesNumber);
                }
            }
        }

        private void OnPluginTypeChanged(object sender, EventArgs e)
        {
            var hwSetupVM = sender as HwSetupVM;
            if (hwSetupVM == null)
            {
                return;
            }
            // Muting is shown only for the AaContactor plugin; any other plugin hides it.
            if (hwSetupVM.ConnectionPluginRx == ConnectionPluginRxType.AaContactor)
            {
                HideMutingEntry(ConfigTree, false);
            }
            else
            {
                HideMutingEntry(ConfigTree, true);
            }
        }

        private void HideMutingEntry(ConfigEntry configTreeItem, bool hideMutingEntry)
        {
            if (configTreeItem == null)
            {
                return;
            }
            foreach (var item in configTreeItem.ConfigEntries)
            {
                if (item != null)
                {
                    // The break ends only the current list; subtrees of earlier siblings were
                    // already searched, and enclosing levels continue their loops.
                    if (!string.IsNullOrWhiteSpace(item.Name) && item.Name.Equals(mutingEntryName_))
                    {
                        item.Visibility = !hideMutingEntry;
                        break;
                    }
                    else if (item.ConfigEntries != null && item.ConfigEntries.Any())
                    {
                        HideMutingEntry(item, hideMutingEntry);
                    }
                }
            }
        }

        private void CreatePageInstance(ConfigEntryData configData)
        {
            if (configData == null)
            {
                return;
            }

            int pageId = configData.PageId;
            string vmClassType = configData.VMClassType;
            string pageClassType = configData.PageClassType;

            // Create the view model instance
            this.CreatePageVm(pageId, vmClassType, HwSetupVm);

            // Create the configuration page
            if (!configPageDictionary_.ContainsKey(pageId))
            {
                ILcConfigPage page = DeviceConfigPageFactory.CreateConfigPage(pageClassType);
                if (page == null)
                {
                    string msg = String.Format("Page class '{0}' does not exist.", pageClassType);
                    throw new LcException(this.ToString(), msg);
                }
                page.SetVm(configPageVmDictionary_[pageId]);
                configPageDictionary_.Add(pageId, page);
            }
        }

        /// <summary>
        /// Returns the new view model, or null when the id is already cached; a null result from
        /// the factory throws instead of caching an empty entry.
        /// </summary>
        private ViewModelBase CreatePageVm(int pageId, string vmClassType, IHwSetupVM hwSetupVM = null)
        {
            if (!configPageVmDictionary_.ContainsKey(pageId))
            {
                var viewModel = DeviceConfigPageFactory.CreateConfigPageVM(vmClassType, WindowId, hwSetupVM);
                if (viewModel == null)
                {
                    string msg = String.Format("View model '{0}' does not exist.", vmClassType);
                    throw new LcException(this.ToString(), msg);
                }
                configPageVmDictionary_.Add(pageId, viewModel);
                return viewModel;
            }
            return null;
        }

        private void UnsubscribeEventsForConfigTree(ConfigEntry treeItem)
        {
            // Unlike the other walks, this one returns quietly on a missing child list.
            if (treeItem.ConfigEntries == null)
            {
                return;
            }
            foreach (var item in treeItem.ConfigEntries)
            {
                if (item != null)
                {
                    item.Selected -= ConfigEntrySelected;
                    UnsubscribeEventsForConfigTree(item);
                }
            }
        }
        #endregion private methods

        #region IDisposable interface

        public override void Cleanup()
        {
            // Repeated calls return at once, because the flag is set at the end of the first full
            // run.
            if (this.isCleaned_)
            {
                return;
            }

            UnsubscribeEventsForConfigTree(ConfigTree);
            LcLogger.Debug(this.ToString(), "Enter into Cleanup");

            var hardwareSetupVM = this.HwSetupVm as HwSetupVM;
            if (hardwareSetupVM != null)
            {
                hardwareSetupVM.HwTypeChanged -= OnHwTypeChanged;
            }

            // Pages are detached from their view models before the view models themselves are
            // cleaned up.
            foreach (var page in this.configPageDictionary_.Values)
            {
                if (page != null)
                {
                    page.SetVm(null);
                }
            }
            this.configPageDictionary_.Clear();

            foreach (var pageVm in this.configPageVmDictionary_.Values)
            {
                if (pageVm != null)
                {
                    pageVm.Cleanup();
                }
            }
            this.configPageVmDictionary_.Clear();

            if (this.onlineSession_  != null)
            {
                this.onlineSession_.IsOnlineChanged -= this.OnlineSession_IsOnlineChanged;
            }

            base.Cleanup();

            this.isCleaned_ = true;
            LcLogger.DebugFormat(ToString(), "Exit Cleanup");
        }

        #endregion

        #region Interface ILcConfigViewFrameworkVM

        public void SetSelectedPageHelpKeyword()
        {
            if (!this.CurrentPageHelpKey.HasValue)
            {
                // Falls back to the framework's general help key when no page has set one, then
                // maps it to a keyword through its enum name.
                this.CurrentPageHelpKey = HelpEnum.IDH_CONFIGFRAMEWORK;
            }

            SetCurrentPageHelpKeyword(this.CurrentPageHelpKey.Value.ToString());
        }

        #endregion

        private void OnOperationModesNumberChanged(object sender, EventArgs e)
        {
            var hwSetupVm = sender as HwSetupVM;
            if (hwSetupVm == null)
            {
                return;
            }
            OperationModesChanged(ConfigTree, hwSetupVm.ChangedOperationModesNumber);
        }

        /// <summary>
        /// Update Operation Modes Configuration view according to the changed Operation Modes number.
        /// </summary>
        /// <param name="configTreeItem">ConfigEntry instance.</param>
        /// <param name="modeNumber">Changed Operation Modes Number.</param>
        private void OperationModesChanged(ConfigEntry configTreeItem, OperationModesNumber modeNumber)
        {
            if (configTreeItem == null)
            {
                return;
            }

            foreach (var item in configTreeItem.ConfigEntries)
            {
                if ((item != null) && !string.IsNullOrWhiteSpace(item.Name))
                {
                    // For example, going from one mode to two renames the plain entry to the
                    // mode-one name and prefixes each of its children's names.
                    if ((item.Name.Equals(FrameworkRes.FunctionalitiesMode))
                        && (modeNumber != OperationModesNumber.OneMode))
                    {
                        item.Name = FrameworkRes.FunctionalitiesModeOne;
                        item.DisplayedName = FrameworkRes.FunctionalitiesModeOne;
                        ResetNames(item, item.Name);
                    }
                    else if ((item.Name.Equals(FrameworkRes.FunctionalitiesModeOne))
                        && (modeNumber == OperationModesNumber.OneMode))
                    {
                        item.Name = FrameworkRes.FunctionalitiesMode;
                        item.DisplayedName = FrameworkRes.FunctionalitiesMode;
                        ResetNames(item, item.Name);
                    }
                    else if (item.Name.Equals(FrameworkRes.FunctionalitiesModeTwo))
                    {
                        if (!item.Visibility)
                        {
                            if (modeNumber != OperationModesNumber.OneMode)
                            {
                                item.Visibility = true;
                                RefreshPages(item);
                            }
                        }
                        else if (modeNumber == OperationModesNumber.OneMode)
                        {
                            item.Visibility = false;
                        }
                    }
                    else if (item.Name.Equals(FrameworkRes.FunctionalitiesModeThree))
                    {
                        if (item.Visibility)
                        {
                            if ((modeNumber == OperationModesNumber.OneMode)
                                || (modeNumber == OperationModesNumber.TwoMode))
                            {
                                item.Visibility = false;
                            }
                        }
                        else if ((modeNumber == OperationModesNumber.ThreeMode)
                            || (modeNumber == OperationModesNumber.FourMode))
                        {
                            item.Visibility = true;
                            RefreshPages(item);
                        }
                    }
                    else if (item.Name.Equals(FrameworkRes.FunctionalitiesModeFour))
                    {
                        // Unlike modes two and three, this branch refreshes pages on every
                        // FourMode call, even when the entry is already visible.
                        if (modeNumber == OperationModesNumber.FourMode)
                        {
                            item.Visibility = true;
                            RefreshPages(item);
                        }
                        else
                        {
                            item.Visibility = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Renames only direct children. Going to the mode-one name prepends the mode-one text with
        /// its spaces removed, and going to the plain name strips that many leading characters. If
        /// the space-free text has five characters, child X becomes that text followed by X, and
        /// then returns to X.
        /// </summary>
        private void ResetNames(ConfigEntry configTreeItem, string name)
        {
            foreach (var item in configTreeItem.ConfigEntries)
            {
                if (item != null)
                {
                    if (name.Equals(FrameworkRes.FunctionalitiesMode))
                    {
                        var pattern = FrameworkRes.FunctionalitiesModeOne.Replace(" ", "");
                        // Precondition: the child name still begins with the prefix added by the
                        // other branch; Remove throws when the name is shorter than the prefix.
                        item.Name = item.Name.Remove(0, pattern.Length);
                        item.ConfigItemName = item.DisplayedName = item.Name;
                    }
                    else if (name.Equals(FrameworkRes.FunctionalitiesModeOne))
                    {
                        var pattern = FrameworkRes.FunctionalitiesModeOne.Replace(" ", "");
                        item.ConfigItemName = item.DisplayedName = item.Name = pattern + item.Name;
                    }
                }
            }
        }

        private void RefreshPages(ConfigEntry configTreeItem)
        {
            foreach (var item in configTreeItem.ConfigEntries)
            {
                // Every non-null child must carry Data here, because its page id is read directly.
                // Only children whose view model was already created are refreshed; others get a
                // new view model on first selection.
                if (item != null && (configPageVmDictionary_.ContainsKey(item.Data.PageId)))
                {
                    var configVm = configPageVmDictionary_[item.Data.PageId];
                    if (configVm != null)
                    {
                        configVm.CallRefreshConfigPage();
                    }
                }
            }
        }
    }
}
