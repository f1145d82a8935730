// Stands in for the platform's Memory helper: the process's memory use and the memory it may use, in MB.
using System;
using System.Diagnostics;

public class Memory
{
    public static long GetMemoryUsage()
    {
        return Process.GetCurrentProcess().WorkingSet64 / (1024 * 1024);
    }

    public static long GetAppMemoryLimit()
    {
        return GC.GetGCMemoryInfo().TotalAvailableMemoryBytes / (1024 * 1024);
    }
}
