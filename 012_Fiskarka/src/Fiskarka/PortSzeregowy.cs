using System.IO.Ports;
using System.Text;

namespace Fiskarka.Fiskarka
{
    /// <summary>
    /// IKomunikacja over a serial port: 9600 baud, 8 data bits, no parity, one stop bit, as the
    /// Thermal printers are set by default. Text goes byte for byte (Latin-1), the code page
    /// conversion is done by the driver.
    /// </summary>
    public class PortSzeregowy : IKomunikacja
    {
        private readonly SerialPort port;

        public PortSzeregowy(string nazwaPortu)
        {
            port = new SerialPort(nazwaPortu, 9600, Parity.None, 8, StopBits.One);
            port.Handshake = Handshake.None;
            port.Encoding = Encoding.GetEncoding(28591);
            port.ReadTimeout = 5000;
            port.WriteTimeout = 5000;
        }

        public void Close()
        {
            port.Close();
        }

        public void Dispose()
        {
            port.Dispose();
        }

        public void Open()
        {
            port.Open();
        }

        public int Read(byte[] data, int start, int ilosc)
        {
            return port.Read(data, start, ilosc);
        }

        public int ReadByte()
        {
            return port.ReadByte();
        }

        public string ReadTo(string p)
        {
            return port.ReadTo(p);
        }

        public void Write(byte[] dane, int start, int ilosc)
        {
            port.Write(dane, start, ilosc);
        }

        public void Write(string komenda)
        {
            port.Write(komenda);
        }

        public void WriteLine(string komenda)
        {
            port.WriteLine(komenda);
        }

        public void SetParity(Parity p)
        {
            port.Parity = p;
        }
    }
}
