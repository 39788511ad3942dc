// Stand-in for the servo drive, a device that can't be had here. It is a Modbus RTU slave at
// address 1 on one end of a serial line (here a pseudo-terminal pair made by socat), answering
// functions 03 (read holding registers) and 16 (write multiple registers). Its registers live in
// memory, so a read returns what was written. The one drive rule kept: 1 written to register 912
// (store to EEPROM) reads back as 2 once stored.
// Usage: mono DriveStandIn.exe PORT [REGISTER=VALUE ...]
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Threading;
using static Modbus.Device.ModbusTransport;

namespace DriveStandIn
{
    public class Drive
    {
        public const byte SlaveAddress = 1;
        public readonly ushort[] Registers = new ushort[65536];
        /// <summary>Milliseconds the drive takes to answer, as a real drive on a slow line does.</summary>
        public int Delay;
        /// <summary>A register the drive doesn't have: a request that covers it is answered with exception 02.</summary>
        public int Missing = -1;
        private readonly SerialPort port;
        private Thread thread;
        private volatile bool running;

        public Drive(string portName)
        {
            // A pause of 50 ms ends a frame, so a broken frame is dropped.
            port = new SerialPort(portName) { ReadTimeout = 50 };
        }

        public static void Main(string[] args)
        {
            Drive drive = new Drive(args[0]);
            for (int i = 1; i < args.Length; i++)
            {
                string[] pair = args[i].Split('=');
                drive.Registers[ushort.Parse(pair[0])] = (ushort)int.Parse(pair[1]);
            }
            drive.Start();
            Console.WriteLine("Drive stand-in: slave " + SlaveAddress + " on " + args[0]);
            Thread.Sleep(Timeout.Infinite);
        }

        public void Start()
        {
            port.Open();
            running = true;
            thread = new Thread(Serve) { IsBackground = true };
            thread.Start();
        }

        public void Stop()
        {
            running = false;
            thread.Join();
            port.Close();
        }

        private void Serve()
        {
            List<byte> frame = new List<byte>();
            while (running)
            {
                try
                {
                    frame.Add((byte)port.ReadByte());
                }
                catch (TimeoutException)
                {
                    frame.Clear();
                    continue;
                }
                if (frame.Count == FrameLength(frame))
                {
                    byte[] answer = Answer(frame.ToArray());
                    frame.Clear();
                    Thread.Sleep(Delay);
                    if (answer != null)
                        port.Write(answer, 0, answer.Length);
                }
            }
        }

        /// <summary>Length of the request frame with its CRC, once enough of it is known.</summary>
        private static int FrameLength(List<byte> frame)
        {
            if (frame.Count < 2)
                return int.MaxValue;
            if (frame[1] == 16)
                return frame.Count < 7 ? int.MaxValue : 9 + frame[6];
            // Function 03, and any other function, which is answered with exception 01.
            return 8;
        }

        private byte[] Answer(byte[] request)
        {
            int length = request.Length - 2;
            ushort crc = Crc(request, length);
            if (request[0] != SlaveAddress || request[length] != (byte)crc || request[length + 1] != (byte)(crc >> 8))
                return null;
            int start = request[2] << 8 | request[3];
            int count = request[4] << 8 | request[5];
            List<byte> answer = new List<byte> { request[0], request[1] };
            if (request[1] != 3 && request[1] != 16)
                return Exception(answer, 1);
            if (count == 0 || start + count > Registers.Length || (start <= Missing && Missing < start + count))
                return Exception(answer, 2);
            if (request[1] == 3)
            {
                answer.Add((byte)(count * 2));
                for (int i = 0; i < count; i++)
                {
                    answer.Add((byte)(Registers[start + i] >> 8));
                    answer.Add((byte)Registers[start + i]);
                }
            }
            else
            {
                for (int i = 0; i < count; i++)
                    Registers[start + i] = (ushort)(request[7 + 2 * i] << 8 | request[8 + 2 * i]);
                // Storing to EEPROM finishes at once and reports 2.
                if (start <= 912 && 912 < start + count && Registers[912] == 1)
                    Registers[912] = 2;
                answer.AddRange(new[] { request[2], request[3], request[4], request[5] });
            }
            return WithCrc(answer);
        }

        private static byte[] Exception(List<byte> answer, byte code)
        {
            answer[1] |= 0x80;
            answer.Add(code);
            return WithCrc(answer);
        }

        private static byte[] WithCrc(List<byte> answer)
        {
            ushort crc = Crc(answer.ToArray(), answer.Count);
            answer.Add((byte)crc);
            answer.Add((byte)(crc >> 8));
            return answer.ToArray();
        }
    }
}
