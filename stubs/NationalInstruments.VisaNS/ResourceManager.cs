// Stand-in for the NI VISA .NET class library (NationalInstruments.VisaNS), which is not on this
// machine: only the members DSMeas.visaFind calls. It hands on to the VISA runtime library
// (the visa32 stand-in in stubs/visa32).
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;

namespace NationalInstruments.VisaNS
{
    public class ResourceManager
    {
        [DllImport("visa32.dll")]
        private static extern int viOpenDefaultRM(out int sesn);

        [DllImport("visa32.dll")]
        private static extern int viFindRsrc(int sesn, string expr, out int vi, out int retCount, StringBuilder desc);

        [DllImport("visa32.dll")]
        private static extern int viFindNext(int vi, StringBuilder desc);

        [DllImport("visa32.dll")]
        private static extern int viClose(int vi);

        private ResourceManager()
        {
        }

        public static ResourceManager GetLocalManager()
        {
            return new ResourceManager();
        }

        /// <summary>
        /// Every resource matching the VISA expression; throws ArgumentException when none does.
        /// </summary>
        public string[] FindResources(string expression)
        {
            int manager, findList, count;
            StringBuilder desc = new StringBuilder(256);
            List<string> found = new List<string>();
            viOpenDefaultRM(out manager);
            try
            {
                int status = viFindRsrc(manager, expression, out findList, out count, desc);
                if (status < 0)
                {
                    throw new ArgumentException(string.Format("No resource matches {0} (VISA status 0x{1:X8}).", expression, status));
                }
                for (int i = 0; i < count; i++)
                {
                    found.Add(desc.ToString());
                    viFindNext(findList, desc);
                }
            }
            finally
            {
                viClose(manager);
            }
            return found.ToArray();
        }
    }
}
