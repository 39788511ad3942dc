// Stand-in for the NModbus4 package, which is not served here: only the members that
// ModbusController calls, written from those calls. It speaks real Modbus RTU (functions 03 and
// 16, CRC-16) over the SerialPort it is handed. A write runs as a task of its own, which ends
// once the drive has answered; a missing answer, a Modbus exception or a bad frame fails it.
using System;
using System.IO;
using System.IO.Ports;
using System.Threading.Tasks;

namespace Modbus.Device
{
    public interface IModbusMaster
    {
        ModbusTransport Transport { get; }
        ushort[] ReadHoldingRegisters(byte slaveAddress, ushort startAddress, ushort numberOfPoints);
        Task WriteMultipleRegistersAsync(byte slaveAddress, ushort startAddress, ushort[] data);
    }

    public class ModbusTransport
    {
        private readonly SerialPort port;

        internal ModbusTransport(SerialPort port)
        {
            this.port = port;
        }

        public int ReadTimeout { get { return port.ReadTimeout; } set { port.ReadTimeout = value; } }
        public int WriteTimeout { get { return port.WriteTimeout; } set { port.WriteTimeout = value; } }
        /// <summary>How many times a request is sent again after it got no answer.</summary>
        public int Retries { get; set; }

        /// <summary>Sends a request (address, function, data) and returns the answer without its CRC.</summary>
        internal byte[] UnicastMessage(byte[] request, Func<byte[], int> answerLength)
        {
            byte[] frame = new byte[request.Length + 2];
            Array.Copy(request, frame, request.Length);
            ushort crc = Crc(request, request.Length);
            frame[request.Length] = (byte)crc;
            frame[request.Length + 1] = (byte)(crc >> 8);
            for (int attempt = 0; ; attempt++)
            {
                try
                {
                    port.DiscardInBuffer();
                    port.Write(frame, 0, frame.Length);
                    return ReadAnswer(request, answerLength);
                }
                catch (TimeoutException)
                {
                    if (attempt >= Retries)
                        throw;
                }
            }
        }

        private byte[] ReadAnswer(byte[] request, Func<byte[], int> answerLength)
        {
            // Every answer starts with address, function and one more byte: the byte count, the
            // exception code or the first byte of the echoed address.
            byte[] head = ReadBytes(3);
            if (head[0] != request[0] || (head[1] & 0x7F) != request[1])
                throw new IOException("Modbus: answer from slave " + head[0] + ", function " + head[1]);
            int length = (head[1] & 0x80) != 0 ? 3 : answerLength(head);
            byte[] answer = new byte[length];
            Array.Copy(head, answer, 3);
            Array.Copy(ReadBytes(length - 3), 0, answer, 3, length - 3);
            byte[] crc = ReadBytes(2);
            ushort expected = Crc(answer, answer.Length);
            if (crc[0] != (byte)expected || crc[1] != (byte)(expected >> 8))
                throw new IOException("Modbus: CRC error in answer");
            if ((head[1] & 0x80) != 0)
                throw new IOException("Modbus: slave exception " + head[2] + " to function " + request[1]);
            return answer;
        }

        private byte[] ReadBytes(int count)
        {
            byte[] buffer = new byte[count];
            for (int read = 0; read < count;)
                read += port.Read(buffer, read, count - read);
            return buffer;
        }

        public static ushort Crc(byte[] data, int length)
        {
            ushort crc = 0xFFFF;
            for (int i = 0; i < length; i++)
            {
                crc ^= data[i];
                for (int bit = 0; bit < 8; bit++)
                    crc = (crc & 1) != 0 ? (ushort)((crc >> 1) ^ 0xA001) : (ushort)(crc >> 1);
            }
            return crc;
        }
    }

    public class ModbusSerialMaster : IModbusMaster
    {
        private ModbusSerialMaster(SerialPort port)
        {
            Transport = new ModbusTransport(port);
        }

        public ModbusTransport Transport { get; private set; }

        public static ModbusSerialMaster CreateRtu(SerialPort serialPort)
        {
            return new ModbusSerialMaster(serialPort);
        }

        public ushort[] ReadHoldingRegisters(byte slaveAddress, ushort startAddress, ushort numberOfPoints)
        {
            byte[] request = { slaveAddress, 3, (byte)(startAddress >> 8), (byte)startAddress, (byte)(numberOfPoints >> 8), (byte)numberOfPoints };
            // The third byte of the answer counts the data bytes that follow it.
            byte[] answer = Transport.UnicastMessage(request, head => 3 + head[2]);
            if (answer[2] != numberOfPoints * 2)
                throw new IOException("Modbus: " + answer[2] + " data bytes for " + numberOfPoints + " registers");
            ushort[] registers = new ushort[numberOfPoints];
            for (int i = 0; i < numberOfPoints; i++)
                registers[i] = (ushort)(answer[3 + 2 * i] << 8 | answer[4 + 2 * i]);
            return registers;
        }

        public Task WriteMultipleRegistersAsync(byte slaveAddress, ushort startAddress, ushort[] data)
        {
            byte[] request = new byte[7 + data.Length * 2];
            request[0] = slaveAddress;
            request[1] = 16;
            request[2] = (byte)(startAddress >> 8);
            request[3] = (byte)startAddress;
            request[4] = (byte)(data.Length >> 8);
            request[5] = (byte)data.Length;
            request[6] = (byte)(data.Length * 2);
            for (int i = 0; i < data.Length; i++)
            {
                request[7 + 2 * i] = (byte)(data[i] >> 8);
                request[8 + 2 * i] = (byte)data[i];
            }
            // The answer echoes the start address and the register count.
            return Task.Run(() => Transport.UnicastMessage(request, head => 6));
        }
    }
}
