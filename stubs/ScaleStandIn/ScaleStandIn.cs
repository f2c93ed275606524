// Stand-in for an electronic scale on a serial line: it plays the scale's side of the till's
// SerialControlScale. It writes weight frames, laid out the way the till settings (前台设置, 电子秤)
// describe them, to the other end of a pseudo-terminal pair, every 300 ms until stopped.
//
//   mono ScaleStandIn.exe PORT WEIGHT [FIRST LAST INDEX1,INDEX2,INDEX3,INDEX4,INDEX5,INDEX6 INDEXLAST]
//
// PORT is the scale's end of the pair (e.g. made by `socat pty,raw,echo=0,link=COM1 pty,raw,echo=0,link=SCALE`),
// FIRST and LAST the start and end markers in hex, the indexes the 1-based positions of the
// hundreds, tens, units, tenths, hundredths and thousandths digits (0 = not sent) and of the end
// marker. Defaults are the settings' defaults: 02 03 2,3,4,5,6,7 8.
using System;
using System.IO;
using System.Threading;

namespace ScaleStandIn
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: ScaleStandIn PORT WEIGHT [FIRST LAST I1,I2,I3,I4,I5,I6 ILAST]");
                return 2;
            }
            decimal weight = decimal.Parse(args[1], System.Globalization.CultureInfo.InvariantCulture);
            int first = args.Length > 2 ? Convert.ToInt32(args[2], 16) : 0x02;
            int last = args.Length > 3 ? Convert.ToInt32(args[3], 16) : 0x03;
            int[] indexes = args.Length > 4 ? Array.ConvertAll(args[4].Split(','), int.Parse) : new[] { 2, 3, 4, 5, 6, 7 };
            int indexLast = args.Length > 5 ? int.Parse(args[5]) : 8;

            byte[] frame = BuildFrame(weight, first, last, indexes, indexLast);
            using (FileStream port = new FileStream(args[0], FileMode.Open, FileAccess.Write))
            {
                while (true)
                {
                    port.Write(frame, 0, frame.Length);
                    port.Flush();
                    Thread.Sleep(300);
                }
            }
        }

        /// <summary>
        /// One frame: the start marker first, each digit of the weight at its position, the end
        /// marker at its position, spaces elsewhere.
        /// </summary>
        public static byte[] BuildFrame(decimal weight, int first, int last, int[] indexes, int indexLast)
        {
            int length = indexLast;
            foreach (int i in indexes)
            {
                length = Math.Max(length, i);
            }
            byte[] frame = new byte[length];
            for (int i = 0; i < length; i++)
            {
                frame[i] = (byte)' ';
            }
            frame[0] = (byte)first;
            long thousandths = (long)Math.Round(weight * 1000m);
            long[] digits =
            {
                thousandths / 100000 % 10, thousandths / 10000 % 10, thousandths / 1000 % 10,
                thousandths / 100 % 10, thousandths / 10 % 10, thousandths % 10,
            };
            for (int d = 0; d < 6; d++)
            {
                if (indexes[d] > 0)
                {
                    frame[indexes[d] - 1] = (byte)('0' + digits[d]);
                }
            }
            if (indexLast > 0)
            {
                frame[indexLast - 1] = (byte)last;
            }
            return frame;
        }
    }
}
