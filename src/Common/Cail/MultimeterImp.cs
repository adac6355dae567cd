using System;
using System.Globalization;
using System.IO;
using System.Net.Sockets;
using System.Text;

namespace Common.Cail
{
    /// <summary>
    /// The direct-connect (LAN) multimeter: SCPI text commands over TCP on the settings' meter port.
    /// </summary>
    public class MultimeterImp
    {
        private readonly int _port;
        private TcpClient _tcp;
        private StreamReader _reader;
        private StreamWriter _writer;
        private double _shuntOhm;
        private bool _shunt;

        public MultimeterImp(CaliSystemConfig config)
        {
            _port = config.MultPort;
        }

        /// <summary>Connects to the meter of <paramref name="box"/> (its conMultIP).</summary>
        public bool Connect(CailBox box)
        {
            try
            {
                Stop();
                _tcp = new TcpClient { ReceiveTimeout = 3000, SendTimeout = 3000 };
                _tcp.Connect(box.conMultIP, _port);
                _reader = new StreamReader(_tcp.GetStream(), Encoding.ASCII);
                _writer = new StreamWriter(_tcp.GetStream(), Encoding.ASCII) { AutoFlush = true, NewLine = "\n" };
                _writer.WriteLine("*IDN?");
                return !string.IsNullOrEmpty(_reader.ReadLine());
            }
            catch (Exception ex)
            {
                LogNC.LogErr("MultimeterImp Connect Exception:" + ex.Message);
                Stop();
                return false;
            }
        }

        /// <summary>
        /// Sets the meter up for a point of type <paramref name="byCaliType"/>: DC voltage, or DC
        /// current; with a shunt the meter reads its voltage and the current is worked out from
        /// <paramref name="shuntOhm"/>.
        /// </summary>
        public void Config(CaliChannel chl, int rangeIndex, byte byCaliType, bool shunt, double shuntOhm)
        {
            _shunt = shunt;
            _shuntOhm = shuntOhm;
            bool current = CaliType.GetMultType(byCaliType) == CailEnum.MultType.Current;
            _writer?.WriteLine(current && !shunt ? "CONF:CURR:DC AUTO" : "CONF:VOLT:DC AUTO");
        }

        public void StartMeasurement()
        {
            _writer?.WriteLine("INIT");
        }

        /// <summary>The reading for a point of type <paramref name="byCaliType"/>, in base units.</summary>
        public double GetMultValues(byte byCaliType)
        {
            _writer.WriteLine("READ?");
            double value = double.Parse(_reader.ReadLine(), NumberStyles.Float, CultureInfo.InvariantCulture);
            return _shunt && _shuntOhm != 0 ? value / _shuntOhm : value;
        }

        public void Stop()
        {
            _tcp?.Close();
            _tcp = null;
            _writer = null;
            _reader = null;
        }
    }
}
