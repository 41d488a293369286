/*
 * Each test builds a configuration view model from the tree data of a fresh window id and drives
 * it through the Hardware Setup view model and the window's online session, then asserts entry
 * visibility, names, page ids, page enabling, help keyword and diagnostic state. The window id
 * matters because DeviceServices keeps one static DevicesDataMgr for the whole process, and it
 * makes one session per id on first use and keeps it. A fresh id per test keeps one test's
 * sessions and handlers out of another's.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using TELVEVIO.LC.Base;
using TELVEVIO.LC.ConfigViewFramework;
using TELVEVIO.LC.ConfigViewFramework.ViewModel;
using TELVEVIO.LC.ContextHelper;
using TELVEVIO.LC.Device.Services;
using TELVEVIO.LC.DeviceConfigPages;
using TELVEVIO.LC.DeviceConfigPages.ViewModel;
using TELVEVIO.LC.DeviceConfigPages.ViewModel.StartUp;
using TELVEVIO.LC.Enums;
using Xunit;

namespace TELVEVIO.LC.ConfigViewFramework.Tests
{
    /// <summary>
    /// The jobs of the configuration view model, joined to the tree as ConfigViewFactory.CreateDeviceConfig joins them.
    /// </summary>
    public class ConfigViewFrameworkVMTests
    {
        /// <summary>
        /// Shared by every test instance, so the first constructor gets window 101, the next 102,
        /// and so on.
        /// </summary>
        private static int lastWindowId_ = 100;

        private readonly int windowId_;
        private readonly ConfigViewFrameworkVM viewModel_;
        private readonly HwSetupVM hwSetupVm_;
        private readonly OnlineSession onlineSession_;

        public ConfigViewFrameworkVMTests()
        {
            // Interlocked.Increment returns the new value atomically, so constructors that run at
            // the same time still get distinct ids.
            this.windowId_ = Interlocked.Increment(ref lastWindowId_);
            // The tests read HwSetupVm and the tree only after Initialize has run.
            this.viewModel_ = new ConfigViewFrameworkVM(ConfigViewFactory.CreateDeviceConfigTreeData(this.windowId_).Item);
            this.viewModel_.Initialize();
            // The cast exposes the setters that the tests use to change the hardware; it throws
            // InvalidCastException if the view model holds another IHwSetupVM.
            this.hwSetupVm_ = (HwSetupVM)this.viewModel_.HwSetupVm;
            // GetOnlineSession returns the same instance for the same id, so this is the session
            // the view model follows. The cast holds because DevicesDataMgr only ever stores
            // OnlineSession objects.
            this.onlineSession_ = (OnlineSession)DeviceServices.DevicesDataMgr.GetOnlineSession(this.windowId_);
        }

        #region Helpers

        /// <summary>
        /// Depth-first pre-order without the entry itself; a null ConfigEntries counts as empty.
        /// Example: a root with children A (child A1) and B yields A, A1, B.
        /// </summary>
        private static IEnumerable<ConfigEntry> Descendants(ConfigEntry entry)
        {
            return (entry.ConfigEntries ?? new ConfigEntry[0]).SelectMany(item => new[] { item }.Concat(Descendants(item)));
        }

        private ConfigEntry Entry(params string[] path)
        {
            // Walks down from the root one name at a time, e.g. Entry("General", "HW Setup").
            // Single throws when no child or more than one child has that name.
            return path.Aggregate(this.viewModel_.ConfigTree, (entry, name) => entry.ConfigEntries.Single(item => item.Name == name));
        }

        private IEnumerable<bool> Visibilities(params string[] names)
        {
            // Lazy, so each visibility is read when the assertion enumerates it, not when this is
            // called.
            return names.Select(name => this.Entry(name).Visibility);
        }

        #endregion Helpers

        [Fact]
        public void TreeFromResourceHasWindowIdAndCaptions()
        {
            // Window 7 lies below every id from the counter, so it cannot collide with another
            // test's window.
            var root = ConfigViewFactory.CreateDeviceConfigTreeData(7).Item;

            Assert.All(new[] { root }.Concat(Descendants(root)), entry => Assert.Equal(7, entry.WindowId));
            Assert.Equal("USB Config.", root.DisplayedName);
            var general = root.ConfigEntries.Single(entry => entry.Name == "General");
            Assert.Equal("Hardware Setup", general.ConfigEntries.Single(entry => entry.Name == "HW Setup").DisplayedName);
            Assert.Equal("DIP Switch Setup", general.ConfigEntries.Single(entry => entry.Name == "DIP Switch").ConfigItemName);
            Assert.Equal("Operating Mode", root.ConfigEntries.Single(entry => entry.Name == "Operating Mode").DisplayedName);
        }

        [Fact]
        public void InitializeNumbersPagesAndShowsStandardHardware()
        {
            var pageIds = Descendants(this.viewModel_.ConfigTree).Where(entry => entry.Data != null).Select(entry => entry.Data.PageId);

            // Page ids of the entries with data, in depth-first order, must run 0, 1, 2 and so on
            // without gaps. Hardware Setup's id 1 therefore makes it the second page in that
            // order.
            Assert.Equal(Enumerable.Range(0, pageIds.Count()), pageIds);
            Assert.Equal(1, this.Entry("General", "HW Setup").Data.PageId);
            Assert.True(this.Entry("General", "DIP Switch").Visibility);
            Assert.True(this.Entry("Functionalities").Visibility);
            // Assert.False serves as the Action<bool> run on each visibility.
            Assert.All(this.Visibilities("Operating Mode", "Mode 2 Settings", "Mode 3 Settings", "Mode 4 Settings"), Assert.False);
        }

        [Fact]
        public void SafingHardwareShowsOneOperatingMode()
        {
            this.hwSetupVm_.LightCurtainHwType = HwType.Safing;

            Assert.False(this.Entry("General", "DIP Switch").Visibility);
            Assert.False(this.Entry("Functionalities").Visibility);
            Assert.True(this.Entry("Operating Mode").Visibility);
            Assert.All(this.Visibilities("Mode 2 Settings", "Mode 3 Settings", "Mode 4 Settings"), Assert.False);
        }

        [Fact]
        public void StandardRxPluginHidesMutingEntries()
        {
            // Both entries are fetched before the plug-in changes, so the same objects are checked
            // after each change.
            var mutingEntries = new[] { this.Entry("Functionalities", "Muting"), this.Entry("Operating Mode", "Muting") };

            this.hwSetupVm_.ConnectionPluginRx = ConnectionPluginRxType.Standard;
            Assert.All(mutingEntries, entry => Assert.False(entry.Visibility));

            this.hwSetupVm_.ConnectionPluginRx = ConnectionPluginRxType.AaContactor;
            Assert.All(mutingEntries, entry => Assert.True(entry.Visibility));
        }

        [Fact]
        public void OperatingModesRenameAndShowModeEntries()
        {
            var modeOne = this.Entry("Operating Mode");
            this.hwSetupVm_.LightCurtainHwType = HwType.Safing;

            this.hwSetupVm_.ChangedOperationModesNumber = OperationModesNumber.TwoMode;
            Assert.Equal("Mode 1 Settings", modeOne.DisplayedName);
            // In multi-mode setups the children get the "Mode1Settings" prefix joined with no
            // space.
            Assert.Equal(new[] { "Mode1SettingsCommon Settings", "Mode1SettingsMuting" }, modeOne.ConfigEntries.Select(entry => entry.Name));
            Assert.Equal(new[] { true, false, false }, this.Visibilities("Mode 2 Settings", "Mode 3 Settings", "Mode 4 Settings"));

            this.hwSetupVm_.ChangedOperationModesNumber = OperationModesNumber.FourMode;
            Assert.All(this.Visibilities("Mode 1 Settings", "Mode 2 Settings", "Mode 3 Settings", "Mode 4 Settings"), Assert.True);

            this.hwSetupVm_.ChangedOperationModesNumber = OperationModesNumber.OneMode;
            // Going back to one mode must restore the entry's own name and its children's
            // unprefixed names.
            Assert.Equal("Operating Mode", modeOne.Name);
            Assert.Equal(new[] { "Common Settings", "Muting" }, modeOne.ConfigEntries.Select(entry => entry.Name));
            Assert.All(this.Visibilities("Mode 2 Settings", "Mode 3 Settings", "Mode 4 Settings"), Assert.False);
        }

        /// <summary>
        /// A session of another window, id plus 1000, going online must leave this view model's
        /// pages enabled; only its own window's session locks them.
        /// </summary>
        [Fact]
        public void OnlineSessionOfTheWindowLocksThePages()
        {
            ((OnlineSession)DeviceServices.DevicesDataMgr.GetOnlineSession(this.windowId_ + 1000)).IsOnline = true;
            Assert.True(this.viewModel_.IsConfigPageEnabled);

            this.onlineSession_.IsOnline = true;
            Assert.False(this.viewModel_.IsConfigPageEnabled);

            this.onlineSession_.IsOnline = false;
            Assert.True(this.viewModel_.IsConfigPageEnabled);
        }

        [Fact]
        public void HelpKeywordWithoutSelectedPageIsTheFrameworks()
        {
            this.viewModel_.SetSelectedPageHelpKeyword();

            Assert.Equal(HelpKeywordsMapping.GuidKeywordsMappingDict[HelpEnum.IDH_CONFIGFRAMEWORK], LcContextHelper.HelpKeyword);
        }

        [Fact]
        public void DiagnosticFollowsInterruptionsUntilReset()
        {
            // A cascaded view model on the same window; the diagnostic must reach it through
            // CascadingList as well.
            var cascaded = new HwSetupVM(this.windowId_);
            this.hwSetupVm_.CascadingList.Add(cascaded);
            var hwSetupVms = new[] { this.hwSetupVm_, cascaded };

            this.viewModel_.RestartDiagnostic();
            this.onlineSession_.ReportObjectChanged(true);
            Assert.All(hwSetupVms, vm => Assert.True(vm.IsInterrupting && vm.EnableInterruptedLabel));

            this.onlineSession_.ReportObjectChanged(false);
            // The label stays set after the beams clear, because OnlineSession_ObjectChanged only
            // ever sets EnableInterruptedLabel to true.
            Assert.All(hwSetupVms, vm => Assert.True(!vm.IsInterrupting && vm.EnableInterruptedLabel));

            this.viewModel_.ResetDiagnostic();
            Assert.All(hwSetupVms, vm => Assert.False(vm.IsInterrupting || vm.EnableInterruptedLabel));

            this.onlineSession_.ReportObjectChanged(true);
            // After ResetDiagnostic, reports no longer reach either view model.
            Assert.All(hwSetupVms, vm => Assert.False(vm.IsInterrupting || vm.EnableInterruptedLabel));
        }

        [Fact]
        public void CleanupStopsFollowingTheOnlineSession()
        {
            this.viewModel_.Cleanup();
            this.onlineSession_.IsOnline = true;

            // After Cleanup, the online change must no longer disable the pages.
            Assert.True(this.viewModel_.IsConfigPageEnabled);
        }

        [Fact]
        public void FactoryMakesTheViewModelOfEveryEntry()
        {
            foreach (var data in Descendants(this.viewModel_.ConfigTree).Select(entry => entry.Data).Where(data => data != null))
            {
                // HwSetupVM gets null because its only constructor takes just the window id; with
                // null, CreateConfigPageVM uses the one-argument constructor.
                var hwSetupVm = data.VMClassType == typeof(HwSetupVM).FullName ? null : this.hwSetupVm_;
                var viewModel = DeviceConfigPageFactory.CreateConfigPageVM(data.VMClassType, this.windowId_, hwSetupVm);

                Assert.Equal(data.VMClassType, viewModel.GetType().FullName);
                Assert.Equal(this.windowId_, viewModel.WindowId);
                // For a view model that is not a ConfigPageVM, ?. yields null, which matches the
                // null passed for HwSetupVM.
                Assert.Same(hwSetupVm, (viewModel as ConfigPageVM)?.HwSetupVm);
            }
            // FindType finds no such class in the pages assembly, so the factory returns null.
            Assert.Null(DeviceConfigPageFactory.CreateConfigPageVM("TELVEVIO.LC.DeviceConfigPages.ViewModel.NoSuchVM", this.windowId_, null));
        }

        [Fact]
        public void UnknownSupportedHwTypeThrows()
        {
            var entry = new ConfigEntry { SupportedHwTypes = "Unknown" };

            // ToList enumerates the whole list, so the conversion of "Unknown" runs inside the
            // lambda that Assert.Throws watches.
            Assert.Throws<LcException>(() => entry.SupportHwList.ToList());
        }
    }
}
