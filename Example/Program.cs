/*
 * Runs against the URL in its first argument. Blocking calls read and print the data,
 * SetManufacturingDate is followed by a read of the new date, and the counter configuration that
 * was read is written back unchanged. Last, it calls GetGasIDVoltage through Begin/End and
 * GenericOp through its Completed event, and Main waits for that event before it exits.
 */
using System;
using System.Threading;
using Agilent.Analytical.WS7890.Client;

namespace Example
{
    /// <summary>
    /// Calls each operation of the instrument's service once and prints what comes back.
    /// Usage: mono Example.exe http://127.0.0.1:8090/
    /// </summary>
    static class Program
    {
        static int Main(string[] args)
        {
            // Without a URL there is nothing to call, so it prints the usage line and exits with
            // code 1.
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: Example.exe <service URL>");
                return 1;
            }
            var device = new GCDevice();
            device.Url = args[0];
            device.RequestHeaderValue = new RequestHeader();

            Console.WriteLine("Manufacturing date: {0:yyyy-MM-dd}", device.GetManufacturingDate(null).ManufacturingDate);
            Console.WriteLine("Manufacturing date as text: {0}", device.GetManufacturingDateString(null).ManufacturingDate);
            // The time part is zero here; the tests show that a time of day would be dropped
            // anyway.
            device.SetManufacturingDate(new DateTime(2010, 3, 5));
            Console.WriteLine("Manufacturing date set to 2010-03-05: {0}", device.GetManufacturingDateString(null).ManufacturingDate);
            Console.WriteLine("Proxy URL: {0}", device.SetProxyURL(new SetProxyURLRequestArgs { URL = "http://localhost:8080/" }).URL);
            Console.WriteLine("Gas ID voltage: {0}", device.GetGasIDVoltage(null));
            Console.WriteLine("GenericOp reply: {0}", device.GenericOp("STATUS?"));
            foreach (AlsLogEntry entry in device.GetAlsLog(new AlsLogRequest { NumberOfEntries = 2 }))
            {
                Console.WriteLine("ALS log: {0:s} {1}", entry.Time, entry.Text);
            }
            Console.WriteLine("Barcode at position 1: {0}", device.ReadBarcode(new ReadBarcodeRequest { Position = 1 }));
            foreach (ColCompInfoEntryColCompEntry entry in device.GetColCompInfo(null))
            {
                Console.WriteLine("Column compensation {0}: {1} {2:yyyy-MM-dd}", entry.Number, entry.Detector, entry.Date);
            }
            CounterInfo[] configuration = device.GetCounterConfiguration(null);
            foreach (CounterInfo counter in configuration)
            {
                Console.WriteLine("Counter {0}: limit {1}", counter.Name, counter.Limit);
            }
            // Writes back exactly what was read, so the limits stay as printed above.
            device.SetCounterConfiguration(configuration);
            // Takes the first counter's name, so an empty configuration throws
            // IndexOutOfRangeException here.
            device.SetCounterStatus(new[] { new CounterEnable { Name = configuration[0].Name, Enabled = true } });
            foreach (CounterStatus counter in device.GetCounterStatus(null))
            {
                Console.WriteLine("Counter {0}: count {1}, enabled {2}", counter.Name, counter.Count, counter.Enabled);
            }

            IAsyncResult call = device.BeginGetGasIDVoltage(null, null, null);
            Console.WriteLine("Gas ID voltage (Begin/End): {0}", device.EndGetGasIDVoltage(call));

            var done = new ManualResetEvent(false);
            device.GenericOpCompleted += (sender, e) =>
            {
                // e.Result would throw if the call failed, so Error is checked first and its
                // message printed instead.
                Console.WriteLine("GenericOp reply (event): {0}", e.Error == null ? e.Result : e.Error.Message);
                done.Set();
            };
            device.GenericOpAsync("VERSION?");
            // Blocks Main until the handler calls Set; without this wait, Main could return before
            // the reply is printed.
            done.WaitOne();
            return 0;
        }
    }
}
