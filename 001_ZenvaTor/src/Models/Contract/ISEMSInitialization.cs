/*
 * Exposes read-only Cpart, MessageID, NIv, P2 and Sems values together with a JalvaVexMessage.
 */
using System;
using ZenvaTor.Models.Transport;

namespace ZenvaTor.Models.Contract
{
    public interface ISEMSInitialization
    {
        string Cpart { get; }
        string MessageID { get; }
        Guid NIv { get; }
        Guid P2 { get; }
        Guid Sems { get; }
        JalvaVexMessage Msg { get; }
    }
}
