/*
 * Encodes the command as UTF-8, lets the native call fill a 256-byte reply buffer, and returns the
 * ASCII-decoded buffer with the native success flag.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace HSDAQNet_DEVL
{
    public class DEVL
    {
        [DllImport("HSDAQ.dll", EntryPoint = "HS_SendRecv")]
        public static extern bool HS_SendRecv(IntPtr hobj, byte[] cmd, byte[] rec, int timeout);

        public static bool HS_SendRecv(IntPtr hobj, string cmd, ref string rec, int timeout)
        {
            byte[] Cmd = System.Text.Encoding.UTF8.GetBytes(cmd + "\0");
            // A new array starts zeroed, so unfilled bytes decode as trailing '\0' characters.
            byte[] Rec = new byte[256];
            bool ret = false;
            try
            {
                // If this throws, ret stays false but the buffer is still decoded and returned.
                ret = HS_SendRecv(hobj, Cmd, Rec, timeout);
            }
            catch
            {
            }
            // receiving is good, but may contains rubbish
            // for this situation, the receiver should handle it
            rec = System.Text.Encoding.ASCII.GetString(Rec, 0, Rec.Length);
            return ret;
        }
    }
}
