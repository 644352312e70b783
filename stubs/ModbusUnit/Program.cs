// Stand-in for a unit's controller, a device that is not here: a Modbus TCP server on one address and port
// that answers function 3 (read holding registers) from the register table given on its command line,
// with Modbus' exception answer 02 (illegal data address) for a register it does not hold and 01 for another function.
// Usage: mono ModbusUnit.exe <address> [<port>, 502 by default] <register>=<value> ...
// Registers count from 40001, address 0 on the wire: 40156=215 holds 215 in register 40156.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace ModbusUnit
{
    static class Program
    {
        static Dictionary<int, short> m_mapRegisterToValue = new Dictionary<int, short>();

        static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: ModbusUnit.exe <address> [<port>] <register>=<value> ...");
                return 2;
            }
            int nPort = 502;
            for (int i = 1; i < args.Length; i++)
            {
                string[] pair = args[i].Split('=');
                if (pair.Length == 2)
                    m_mapRegisterToValue[int.Parse(pair[0])] = short.Parse(pair[1]);
                else
                    nPort = int.Parse(args[i]);
            }

            TcpListener listener = new TcpListener(IPAddress.Parse(args[0]), nPort);
            listener.Start();
            Console.WriteLine("listening on {0}:{1}", args[0], nPort);
            for (;;)
            {
                TcpClient client = listener.AcceptTcpClient();
                Thread thread = new Thread(() => Serve(client));
                thread.IsBackground = true;
                thread.Start();
            }
        }

        // Answers the requests of one client until it closes.
        static void Serve(TcpClient client)
        {
            using (client)
            {
                NetworkStream stream = client.GetStream();
                byte[] header = new byte[7];
                while (Read(stream, header))
                {
                    byte[] pdu = new byte[((header[4] << 8) | header[5]) - 1];
                    if (!Read(stream, pdu))
                        break;
                    byte[] answer = Answer(pdu);
                    byte[] frame = new byte[7 + answer.Length];
                    Array.Copy(header, frame, 4);
                    frame[4] = (byte)((answer.Length + 1) >> 8);
                    frame[5] = (byte)(answer.Length + 1);
                    frame[6] = header[6];
                    Array.Copy(answer, 0, frame, 7, answer.Length);
                    stream.Write(frame, 0, frame.Length);
                }
            }
        }

        static byte[] Answer(byte[] pdu)
        {
            if (pdu[0] != 3 || pdu.Length < 5)
                return new byte[] { (byte)(pdu[0] | 0x80), 1 };
            int nAddress = (pdu[1] << 8) | pdu[2];
            int nQuantity = (pdu[3] << 8) | pdu[4];
            byte[] answer = new byte[2 + 2 * nQuantity];
            answer[0] = 3;
            answer[1] = (byte)(2 * nQuantity);
            for (int i = 0; i < nQuantity; i++)
            {
                short nValue;
                if (!m_mapRegisterToValue.TryGetValue(40001 + nAddress + i, out nValue))
                    return new byte[] { 0x83, 2 };
                answer[2 + 2 * i] = (byte)(nValue >> 8);
                answer[3 + 2 * i] = (byte)nValue;
            }
            return answer;
        }

        static bool Read(NetworkStream stream, byte[] data)
        {
            for (int nRead = 0; nRead < data.Length; )
            {
                int n = stream.Read(data, nRead, data.Length - nRead);
                if (n <= 0)
                    return false;
                nRead += n;
            }
            return true;
        }
    }
}
