/*
 * xUnit tests that drive the GCDevice client against the service process that DeviceServiceFixture
 * starts. IClassFixture creates one fixture per test class, so the read class and the write class
 * talk to separate processes, and writes cannot move the values the read tests expect. The tests
 * compare the blocking, Begin/End and event-based forms of the same calls. Completion turns a
 * Completed event into an awaitable that has a timeout.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Web.Services.Protocols;
using Xunit;

namespace Agilent.Analytical.WS7890.Client.Tests
{
    /// <summary>Operations that only read the instrument's state.</summary>
    public class GCDeviceReadTests : IClassFixture<DeviceServiceFixture>
    {
        /// <summary>
        /// xUnit builds a new class instance for each test, so each test gets a fresh client while
        /// the fixture's process is shared.
        /// </summary>
        readonly GCDevice device;

        public GCDeviceReadTests(DeviceServiceFixture service)
        {
            device = service.NewClient();
        }

        /// <summary>Waits for an event-based call's Completed event, failing after 10 seconds.</summary>
        internal static async Task<T> Completion<T>(TaskCompletionSource<T> completed)
        {
            // WhenAny returns whichever task ends first; if the 10000 ms delay wins, Assert.Same
            // fails instead of the test hanging.
            Assert.Same(completed.Task, await Task.WhenAny(completed.Task, Task.Delay(10000)));
            // The task has already completed here, so Result does not block.
            return completed.Task.Result;
        }

        [Fact]
        public void GetManufacturingDate_ReadsTheDate()
        {
            // Read operations here take null as their request argument.
            Assert.Equal(new DateTime(2008, 11, 20), device.GetManufacturingDate(null).ManufacturingDate);
        }

        [Fact]
        public void GetManufacturingDateString_ReadsTheDateAsText()
        {
            Assert.Equal("2008-11-20", device.GetManufacturingDateString(null).ManufacturingDate);
        }

        [Fact]
        public void GetGasIDVoltage_ReadsTheVoltage()
        {
            Assert.Equal(2.5, device.GetGasIDVoltage(null));
        }

        [Fact]
        public void GenericOp_SendsTheCommandAndReturnsTheReply()
        {
            // The service answers GenericOp by echoing the command text.
            Assert.Equal("STATUS?", device.GenericOp("STATUS?"));
        }

        [Fact]
        public void GetAlsLog_ReadsAtMostTheRequestedEntriesNewestFirst()
        {
            // Asks for 2 entries; the expected order puts the newest entry first.
            AlsLogEntry[] log = device.GetAlsLog(new AlsLogRequest { NumberOfEntries = 2 });

            Assert.Equal(new[] { "newest", "second" }, log.Select(e => e.Text));
            Assert.Equal(new DateTime(2024, 5, 2, 9, 40, 0), log[0].Time);
        }

        [Fact]
        public void ReadBarcode_ReadsTheBarcodeAtThePosition()
        {
            Assert.Equal("VIAL-4", device.ReadBarcode(new ReadBarcodeRequest { Position = 4 }));
        }

        [Fact]
        public void GetColCompInfo_ReadsTheEntries()
        {
            // Assert.Single fails unless exactly one entry comes back, and it returns that entry.
            ColCompInfoEntryColCompEntry entry = Assert.Single(device.GetColCompInfo(null));

            Assert.Equal(3, entry.Number);
            Assert.Equal("FID", entry.Detector);
            Assert.Equal(new DateTime(2024, 4, 30), entry.Date);
        }

        [Fact]
        public async Task AFault_IsThrownByTheBlockingFormAndEndAndSetAsErrorOnTheCompletedArgs()
        {
            // Position 3 holds no vial in the service's state, so every form of the call fails
            // with a SoapException.
            var emptyPosition = new ReadBarcodeRequest { Position = 3 };

            Assert.Contains("No vial at position 3", Assert.Throws<SoapException>(() => device.ReadBarcode(emptyPosition)).Message);
            // The Begin form does not throw; the SoapException surfaces only when End is called.
            IAsyncResult call = device.BeginReadBarcode(emptyPosition, null, null);
            Assert.Throws<SoapException>(() => device.EndReadBarcode(call));

            var completed = new TaskCompletionSource<ReadBarcodeCompletedEventArgs>();
            // The handler is attached before ReadBarcodeAsync starts, so the completion cannot be
            // missed.
            device.ReadBarcodeCompleted += (sender, e) => completed.SetResult(e);
            device.ReadBarcodeAsync(emptyPosition);
            ReadBarcodeCompletedEventArgs args = await Completion(completed);

            Assert.IsType<SoapException>(args.Error);
            // Reading Result on failed args wraps the SoapException in a
            // TargetInvocationException.
            Assert.IsType<SoapException>(Assert.Throws<TargetInvocationException>(() => args.Result).InnerException);
        }

        [Fact]
        public async Task BeginEndAndEventBasedCalls_ReturnWhatTheBlockingFormDoes()
        {
            IAsyncResult call = device.BeginGetGasIDVoltage(null, null, null);
            Assert.Equal(2.5, device.EndGetGasIDVoltage(call));

            var completed = new TaskCompletionSource<GetManufacturingDateCompletedEventArgs>();
            // A fresh object lets the test check that UserState comes back as the same reference.
            var state = new object();
            device.GetManufacturingDateCompleted += (sender, e) => completed.SetResult(e);
            device.GetManufacturingDateAsync(null, state);
            GetManufacturingDateCompletedEventArgs args = await Completion(completed);

            Assert.Same(state, args.UserState);
            Assert.Equal(new DateTime(2008, 11, 20), args.Result.ManufacturingDate);
        }

        [Fact]
        public async Task CancelAsync_WithTheCallsUserState_CompletesItAsCancelled()
        {
            var completed = new TaskCompletionSource<GenericOpCompletedEventArgs>();
            var state = new object();
            device.GenericOpCompleted += (sender, e) => completed.SetResult(e);
            device.GenericOpAsync("STATUS?", state);
            // Cancelling with the same state object right after the start marks that call as
            // cancelled.
            device.CancelAsync(state);
            GenericOpCompletedEventArgs args = await Completion(completed);

            Assert.True(args.Cancelled);
            Assert.Same(state, args.UserState);
            // On a cancelled call, Result throws InvalidOperationException rather than returning a
            // value.
            Assert.Throws<InvalidOperationException>(() => args.Result);
        }
    }

    /// <summary>Operations that change the instrument's state, on a stand-in of their own.</summary>
    public class GCDeviceWriteTests : IClassFixture<DeviceServiceFixture>
    {
        /// <summary>
        /// Belongs to a client of this class's own process, so state written here stays out of the
        /// read tests' expectations.
        /// </summary>
        readonly GCDevice device;

        public GCDeviceWriteTests(DeviceServiceFixture service)
        {
            device = service.NewClient();
        }

        [Fact]
        public void SetManufacturingDate_SendsOnlyTheDatePart()
        {
            // The 14:30 time of day is dropped; both the text read and the DateTime read see only
            // 2010-03-05.
            device.SetManufacturingDate(new DateTime(2010, 3, 5, 14, 30, 0));

            Assert.Equal("2010-03-05", device.GetManufacturingDateString(null).ManufacturingDate);
            Assert.Equal(new DateTime(2010, 3, 5), device.GetManufacturingDate(null).ManufacturingDate);
        }

        [Fact]
        public void SetProxyURL_SetsTheUrlAndAnswersWithIt()
        {
            Assert.Equal("http://localhost:8080/", device.SetProxyURL(new SetProxyURLRequestArgs { URL = "http://localhost:8080/" }).URL);
        }

        [Fact]
        public void CounterConfiguration_ReadCanBeWrittenBackUnchangedAndAChangedLimitIsKept()
        {
            CounterInfo[] configuration = device.GetCounterConfiguration(null);
            // Writing back exactly what was read must leave both limits as they were.
            device.SetCounterConfiguration(configuration);
            Assert.Equal(new[] { "Injections:5000", "Septum:200" }, device.GetCounterConfiguration(null).Select(c => c.Name + ":" + c.Limit));

            // Index 1 is Septum, going by the order that the first assertion checks.
            configuration[1].Limit = 250;
            device.SetCounterConfiguration(configuration);
            Assert.Equal(new[] { "Injections:5000", "Septum:250" }, device.GetCounterConfiguration(null).Select(c => c.Name + ":" + c.Limit));
        }

        [Fact]
        public void CounterStatus_IsReadAndACounterIsDisabledByName()
        {
            Assert.Equal(new[] { "Injections:1234:True", "Septum:150:True" }, device.GetCounterStatus(null).Select(c => c.Name + ":" + c.Count + ":" + c.Enabled));

            // Only Septum is named, so Injections must stay enabled, as the next assertion checks.
            device.SetCounterStatus(new[] { new CounterEnable { Name = "Septum", Enabled = false } });

            Assert.Equal(new[] { "Injections:1234:True", "Septum:150:False" }, device.GetCounterStatus(null).Select(c => c.Name + ":" + c.Count + ":" + c.Enabled));
        }
    }
}
