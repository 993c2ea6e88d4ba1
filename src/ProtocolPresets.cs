/// <summary>
/// Plain value types carry protocol settings: Prtcl_Para holds numeric parameters and a flag,
/// Prtcl_Whole pairs one with two byte-array formats, and Prtcl_Retry holds retry settings; each
/// constructor just copies its arguments into fields.
/// </summary>
public struct Prtcl_Para
{
    public int tCRC;
    public int rFront;
    public int rBack;
    public int rTOT;
    public int rDelay;
    public bool skip;

    public Prtcl_Para(int txCrc, int rxFront, int rxBack, int tot, int delay, bool skipPossible)
    {
        tCRC = txCrc;
        rFront = rxFront;
        rBack = rxBack;
        rTOT = tot;
        rDelay = delay;
        skip = skipPossible;
    }
};

public struct Prtcl_Whole
{
    public Prtcl_Para para;

    public byte[] txFmt;
    public byte[] ackFmt;

    public Prtcl_Whole(byte[] txP, byte[] rxP, Prtcl_Para paraP)
    {
        // Arrays are kept by reference, so later edits to the caller's arrays show through here.
        txFmt = txP;
        ackFmt = rxP;
        para = paraP;
    }
};

public struct Prtcl_Retry
{
    public int retry_tot;
    public int gap_ms;
    public bool is_increased;

    public Prtcl_Retry(int retries, int gap_between_sending, bool isincreased)
    {
        retry_tot = retries;
        gap_ms = gap_between_sending;
        is_increased = isincreased;
    }
};
