/*
 * Sends each argument via DEVL.HS_SendRecv, printing the result flag and the null-trimmed reply.
 */
using System;
using HSDAQNet_DEVL;

foreach (string cmd in args)
{
    string rec = "";
    bool ret = DEVL.HS_SendRecv((IntPtr)1, cmd, ref rec, 1000);
    Console.WriteLine(ret + " " + rec.TrimEnd('\0'));
}
