/*
 * Captures one log entry at construction, stamping it with a per-process sequence number, the
 * Unity frame count and a millisecond timestamp, and formats it as a single tab-separated line.
 */
using UnityEngine;
using System.Diagnostics;
using System;
using net.telderix.utils;

public class BLLogItem
{
    /// <summary>
    /// Shared by all instances; each constructor takes the current value and increments it, so seq
    /// orders entries by creation.
    /// </summary>
    private static long logSeqIndex = 0;
    private long logSeq;
    public int frameCount;
    public long logTimeStr;
    public string logLevel;
    public object logStr;
    public Exception exception;
    public StackTrace stackTrace;
    
    public BLLogItem(string logLevel, object logStr)
    {
        logSeq = logSeqIndex++;
        this.frameCount = BLDebug.unityFrameCount;
        this.logTimeStr = TimeUtil.currentTimeMillis();
        this.logLevel = logLevel;
        this.logStr = logStr;
        // A null message becomes "-" so ToString can call logStr.ToString() without a null check.
        if(this.logStr == null)
        {
            this.logStr = "-";
        }
    }

    public BLLogItem(string logLevel, object logStr, Exception exception)
    {
        logSeq = logSeqIndex++;
        this.frameCount = BLDebug.unityFrameCount;
        this.logTimeStr = TimeUtil.currentTimeMillis();
        this.logLevel = logLevel;
        this.logStr = logStr;
        if (this.logStr == null)
        {
            this.logStr = "-";
        }
        this.exception = exception;
    }

    public override string ToString()
    {
        // "Log2File" entries print "notime" and omit exception, stack trace, seq and frame count.
        if ("Log2File".Equals(logLevel))
        {
            return "notime" + "\t" + logLevel + "\t" + logStr.ToString().Replace('\n', ' ') + "\n";
        }
        // Newlines in the message and stack trace become spaces so each entry stays on one output
        // line; a null stackTrace prints as empty.
        return logTimeStr + "\t" + logLevel + "\t" + logStr.ToString().Replace('\n', ' ') + "\texception=" + exception + "\tstackTrace=" + (stackTrace==null ? string.Empty : stackTrace.ToString().Replace('\n', ' ')) + "\tseq" + logSeq + "\tfc" + frameCount + "\n";
    }
}
