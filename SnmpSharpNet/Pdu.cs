/*
 * Decodes SNMP PDUs from BER bytes. Pdu.decode reads SNMPv2 PDUs and TrapPdu.decode reads the v1
 * trap, and both pass the trailing variable-bindings SEQUENCE to Vb.DecodeList. Every reader takes
 * a buffer, a cursor and an end bound, and nested items are read against the end of their
 * enclosing item. As a result, a length that runs past its parent throws SnmpDecodingException.
 * Only the PDU type, the agent address and the bindings are kept; the other fields are read to
 * check their types and then skipped.
 */
using System;
using System.Collections.Generic;

namespace SnmpSharpNet
{
    #region Vb
    /// <summary>
    /// Variable binding: an OID and its value.
    /// </summary>
    public class Vb
    {
        public Oid Oid { get; private set; }
        public AsnType Value { get; private set; }

        /// <summary>
        /// Reads the variable-bindings SEQUENCE at pos: each binding is a SEQUENCE of an OID and
        /// one value.
        /// </summary>
        internal static List<Vb> DecodeList(byte[] buf, ref int pos, int end)
        {
            List<Vb> VbList = new List<Vb>();
            Ber.Read(buf, ref pos, end, (byte)SMIDataTypeCode.Sequence, out int listPos, out int listLen);
            // The loop runs until the cursor reaches the end of the list's content, so an empty
            // SEQUENCE gives an empty list.
            int listEnd = listPos + listLen;
            while (listPos < listEnd)
            {
                // Reads advance listPos inside the list, while pos was already moved past the
                // whole list by the outer Read.
                Ber.Read(buf, ref listPos, listEnd, (byte)SMIDataTypeCode.Sequence, out int vbPos, out int vbLen);
                int vbEnd = vbPos + vbLen;

                Ber.Read(buf, ref vbPos, vbEnd, (byte)SMIDataTypeCode.ObjectId, out int start, out int len);
                Vb vb = new Vb();
                vb.Oid = (Oid)AsnType.Create((byte)SMIDataTypeCode.ObjectId, buf, start, len);

                // The value can have any type, including the exception context tags, so the
                // untyped Read is used and Create picks the class.
                byte type = Ber.Read(buf, ref vbPos, vbEnd, out start, out len);
                vb.Value = AsnType.Create(type, buf, start, len);
                VbList.Add(vb);
            }
            return VbList;
        }
    }
    #endregion

    #region Pdu
    /// <summary>
    /// SNMPv2 PDU (Get, GetNext, Response, Set, GetBulk, Inform, V2Trap, Report): request-id,
    /// error-status, error-index and the variable bindings.
    /// </summary>
    public class Pdu
    {
        public PduType Type { get; private set; }
        public List<Vb> VbList { get; private set; } = new List<Vb>();

        internal void decode(byte[] buf, ref int pos, int end)
        {
            int at = pos;
            byte type = Ber.Read(buf, ref pos, end, out int start, out int len);
            // Accepts types from Get to Report but excludes Trap, because the v1 trap layout
            // differs and is read by TrapPdu.
            if (type < (byte)PduType.Get || type > (byte)PduType.Report || type == (byte)PduType.Trap)
            {
                throw new SnmpDecodingException("No SNMPv2 PDU at offset " + at + " (type 0x" + type.ToString("X2") + ")");
            }
            Type = (PduType)type;
            int pduEnd = start + len;
            // These reads advance start through the PDU content, while pos already sits past the
            // whole PDU.
            Ber.ReadInteger(buf, ref start, pduEnd);     // request-id
            Ber.ReadInteger(buf, ref start, pduEnd);     // error-status / non-repeaters
            Ber.ReadInteger(buf, ref start, pduEnd);     // error-index / max-repetitions
            VbList = Vb.DecodeList(buf, ref start, pduEnd);
        }
    }
    #endregion

    #region TrapPdu
    /// <summary>
    /// SNMPv1 Trap-PDU: enterprise, agent-addr, generic-trap, specific-trap, time-stamp and the
    /// variable bindings.
    /// </summary>
    public class TrapPdu
    {
        public IpAddress AgentAddress { get; private set; }
        public List<Vb> VbList { get; private set; } = new List<Vb>();

        internal void decode(byte[] buf, ref int pos, int end)
        {
            Ber.Read(buf, ref pos, end, (byte)PduType.Trap, out int start, out int len);
            int pduEnd = start + len;
            // The enterprise OID is type-checked but not kept, and vPos and vLen are reused by the
            // later fields.
            Ber.Read(buf, ref start, pduEnd, (byte)SMIDataTypeCode.ObjectId, out int vPos, out int vLen);      // enterprise
            Ber.Read(buf, ref start, pduEnd, (byte)SMIDataTypeCode.IPAddress, out vPos, out vLen);
            AgentAddress = (IpAddress)AsnType.Create((byte)SMIDataTypeCode.IPAddress, buf, vPos, vLen);
            Ber.ReadInteger(buf, ref start, pduEnd);                                                           // generic-trap
            Ber.ReadInteger(buf, ref start, pduEnd);                                                           // specific-trap
            // The time-stamp is only type-checked, not decoded.
            Ber.Read(buf, ref start, pduEnd, (byte)SMIDataTypeCode.TimeTicks, out vPos, out vLen);            // time-stamp
            VbList = Vb.DecodeList(buf, ref start, pduEnd);
        }
    }
    #endregion
}
