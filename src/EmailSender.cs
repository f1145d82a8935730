/*
 * Offers Send and SendExternal, each taking from, to, subject and body strings. Two static stubs
 * resolve an EmailSender from its handle and convert the four UTF-16 string pointers in args[0] to
 * args[3] with Marshal.PtrToStringUni, passing them in parameter order.
 */
using System;
using System.Runtime.InteropServices;

public class EmailSender
{
    public void Send(string fromAddress, string toAddress, string subject, string body)
    {

    }
    public void SendExternal(string fromAddress, string toAddress, string subject, string body)
    {

    }
    public static unsafe long InvokeSend(long instance, long* args)
    {
        ((EmailSender)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Send(Marshal.PtrToStringUni(*((IntPtr*)(args + 0))),Marshal.PtrToStringUni(*((IntPtr*)(args + 1))),Marshal.PtrToStringUni(*((IntPtr*)(args + 2))),Marshal.PtrToStringUni(*((IntPtr*)(args + 3))));
        return -1L;
    }

    public static unsafe long InvokeSendExternal(long instance, long* args)
    {
        ((EmailSender)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).SendExternal(Marshal.PtrToStringUni(*((IntPtr*)(args + 0))),Marshal.PtrToStringUni(*((IntPtr*)(args + 1))),Marshal.PtrToStringUni(*((IntPtr*)(args + 2))),Marshal.PtrToStringUni(*((IntPtr*)(args + 3))));
        return -1L;
    }
}
