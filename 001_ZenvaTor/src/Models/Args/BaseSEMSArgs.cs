/*
 * Wraps a JalvaVexMessage and exposes its Cpart, MessageID, NIv, P2 and Sems as read-only
 * pass-through properties.
 */
using System;
using ZenvaTor.Models.Transport;
using ZenvaTor.Models.Contract;

namespace ZenvaTor.Models.Args
{
    public class BaseSEMSArgs : ISEMSInitialization
    {
        /// <summary>
        /// These read Msg on every access rather than copying values, so assigning a new Msg
        /// changes what they return.
        /// </summary>
        public string Cpart => Msg.Cpart;
        public string MessageID => Msg.MessageID;
        public Guid NIv => Msg.NIv;
        public Guid P2 => Msg.P2;
        public Guid Sems => Msg.Sems;

        public JalvaVexMessage Msg { get; set; }

        public BaseSEMSArgs(JalvaVexMessage msg)
        {
            Msg = msg;
        }
    }
}
