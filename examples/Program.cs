// Example for the two libraries: lists the VISA resources, asks the first one for its identity,
// measures Vpp on oscilloscope channel 1, and checks a licence serial against a device string.
// Usage: Example.exe <serial> <device string>
using System;
using System.Collections.Generic;
using InstrVisaOperate;
using TelsaTec;

namespace Example
{
    static class Program
    {
        static void Main(string[] args)
        {
            List<string> resources = new List<string>();
            int status = new VisaCtrl().SearchResource(ref resources);
            Console.WriteLine("resources: {0} (status {1})", string.Join(", ", resources), status);
            if (resources.Count > 0)
            {
                DSInstrCtrl scope = new DSInstrCtrl(resources[0]);
                Console.WriteLine("identity: {0}", scope.GetInstrIdentify().Trim());
                float vpp = 0;
                scope.MeasVpp("1", ref vpp);
                Console.WriteLine("Vpp channel 1: {0} V", vpp);
            }
            if (args.Length == 2)
            {
                int verified = new Verify().VerifyLicense(args[0], args[1]);
                Console.WriteLine("licence: {0}", verified == 1 ? "valid" : "refused");
            }
        }
    }
}
