// Stand-in for ModbusLib, the maker's own Modbus library, which no registry serves.
// A small but real Modbus TCP client holding only the members that BACnet Config calls:
// it connects, sends "read holding registers" requests and reads the answers.
using System;
using System.Collections.Generic;
using System.Net.Sockets;

namespace ModbusLib
{
    // ComExceptionEventArgs: ErrorCode > 0 after a good answer, between -10 and 0 after a failed exchange.
    public class ComExceptionEventArgs : EventArgs
    {
        public int ErrorCode { get; private set; }

        public ComExceptionEventArgs(int nErrorCode)
        {
            ErrorCode = nErrorCode;
        }
    }

    // ComWriteDoneEventArgs: raised once a request is sent.
    public class ComWriteDoneEventArgs : EventArgs
    {
    }

    public class ModbusEventHandler
    {
        public event EventHandler<ComExceptionEventArgs> RaiseComExceptionEvent;
        public event EventHandler<ComWriteDoneEventArgs> RaiseComWriteDoneEvent;

        internal void OnComException(object sender, int nErrorCode)
        {
            if (RaiseComExceptionEvent != null)
                RaiseComExceptionEvent(sender, new ComExceptionEventArgs(nErrorCode));
        }

        internal void OnComWriteDone(object sender)
        {
            if (RaiseComWriteDoneEvent != null)
                RaiseComWriteDoneEvent(sender, new ComWriteDoneEventArgs());
        }
    }

    // Modbus TCP client.
    public class Modbus
    {
        public enum ModbusType
        {
            Client
        }

        public ModbusEventHandler m_modbusEventHandler = new ModbusEventHandler();
        private TcpClient m_tcpClient;
        private NetworkStream m_stream;
        private int m_nOffsetAddress;
        private ushort m_nTransaction;
        private Dictionary<ushort, int> m_mapTransactionToRegister = new Dictionary<ushort, int>();
        private Dictionary<int, short> m_mapRegisterToValue = new Dictionary<int, short>();

        public static Modbus CreateModbus(ModbusType type)
        {
            return new Modbus();
        }

        public void SetOffsetAddress(int nOffsetAddress)
        {
            m_nOffsetAddress = nOffsetAddress;
        }

        // Opens a TCP connection: 1 when open, -1 on failure (within one second).
        public int Initialize(string sIP, int nPort, bool bTcp)
        {
            EndCom();
            m_tcpClient = new TcpClient();
            try
            {
                IAsyncResult result = m_tcpClient.BeginConnect(sIP, nPort, null, null);
                if (!result.AsyncWaitHandle.WaitOne(1000) || !m_tcpClient.Connected)
                {
                    EndCom();
                    return -1;
                }
                m_tcpClient.EndConnect(result);
                m_stream = m_tcpClient.GetStream();
                return 1;
            }
            catch (Exception)
            {
                EndCom();
                return -1;
            }
        }

        // Sends a read request; the register less the offset goes on the wire.
        public void ReadReg(int nSlave, int nRegister, int nQuantity, int nFunction)
        {
            if (m_stream == null)
            {
                m_modbusEventHandler.OnComException(this, -1);
                return;
            }
            m_nTransaction++;
            int nAddress = nRegister - m_nOffsetAddress;
            byte[] frame = new byte[] { (byte)(m_nTransaction >> 8), (byte)m_nTransaction, 0, 0, 0, 6, (byte)nSlave, (byte)nFunction,
                (byte)(nAddress >> 8), (byte)nAddress, (byte)(nQuantity >> 8), (byte)nQuantity };
            m_mapTransactionToRegister[m_nTransaction] = nRegister;
            for (int i = 0; i < nQuantity; i++)
                m_mapRegisterToValue.Remove(nRegister + i);
            try
            {
                m_stream.Write(frame, 0, frame.Length);
                m_modbusEventHandler.OnComWriteDone(this);
            }
            catch (Exception)
            {
                m_modbusEventHandler.OnComException(this, -2);
            }
        }

        // True once an answer holding that register has come in.
        public bool GetRegisterValueReceived(int nSlave, int nRegister, ref Int16 nValue, bool bSigned, bool bRemove)
        {
            try
            {
                while (m_stream != null && m_tcpClient.Available >= 7)
                    ReadAnswer();
            }
            catch (Exception)
            {
                EndCom();
                m_modbusEventHandler.OnComException(this, -3);
            }
            if (!m_mapRegisterToValue.ContainsKey(nRegister))
                return false;
            nValue = m_mapRegisterToValue[nRegister];
            return true;
        }

        // Closes the connection.
        public void EndCom()
        {
            if (m_tcpClient != null)
                m_tcpClient.Close();
            m_tcpClient = null;
            m_stream = null;
            m_mapTransactionToRegister.Clear();
            m_mapRegisterToValue.Clear();
        }

        // Reads one answer (MBAP header and PDU) and keeps its register values.
        private void ReadAnswer()
        {
            byte[] header = ReadBytes(7);
            ushort nTransaction = (ushort)((header[0] << 8) | header[1]);
            byte[] pdu = ReadBytes(((header[4] << 8) | header[5]) - 1);
            int nRegister;
            if (!m_mapTransactionToRegister.TryGetValue(nTransaction, out nRegister))
                return;
            m_mapTransactionToRegister.Remove(nTransaction);
            if ((pdu[0] & 0x80) != 0)
            {
                // exception answer: its code, as a failure.
                m_modbusEventHandler.OnComException(this, -Math.Max(1, Math.Min((int)pdu[1], 9)));
                return;
            }
            for (int i = 0; 2 + 2 * i + 1 < pdu.Length && i < pdu[1] / 2; i++)
                m_mapRegisterToValue[nRegister + i] = (short)((pdu[2 + 2 * i] << 8) | pdu[3 + 2 * i]);
            m_modbusEventHandler.OnComException(this, 1);
        }

        private byte[] ReadBytes(int nCount)
        {
            byte[] data = new byte[nCount];
            for (int nRead = 0; nRead < nCount; )
            {
                int n = m_stream.Read(data, nRead, nCount - nRead);
                if (n <= 0)
                    throw new SocketException((int)SocketError.ConnectionReset);
                nRead += n;
            }
            return data;
        }
    }
}
