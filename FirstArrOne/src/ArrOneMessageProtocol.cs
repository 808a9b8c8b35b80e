/*
 * Frames outgoing messages on top of Protocol: writeMsgBegin resets sendPos and writes a marker
 * byte, and writeMsgEnd derives a length from sendPos and logs the end. The constructor stores
 * results of readString and readInt in static fields that the static CompactBuffer compares, so
 * construction must come first.
 */
using ProtocolSpace1;
using System;

namespace FirstArrOne
{
    public class ArrOneMessageProtocol:Protocol
    {
        /// <summary>
        /// Static, so each new instance overwrites the values that all instances and CompactBuffer
        /// share.
        /// </summary>
        private static int stringReadValue;
        private static int intReadValue;
        public ArrOneMessageProtocol()
        {
            stringReadValue = readString();
             intReadValue =readInt();
        }

        public void writeMsgBegin(string begin = "MsgBegin")
        {
            sendPos = 0;
            writeUInt8(127);
        }
        /// <summary>
        /// Shifts length bytes from position down to index 0, refilling each source byte with 0 or
        /// 2; for example, position 3 and length 2 copy bytes 3 and 4 into 0 and 1.
        /// </summary>
        public static bool CompactBuffer(byte[] mByte, int position, int length)
        {
            if (position == 0)
                return false;

            Array.Clear(mByte, 0, position);
            int index = 0;
            int j = position;
            while (length > 0)
            {
                mByte[index] = mByte[j];
                JLog.LogWarning("FirstArrOne:  Gan =" );
                if (stringReadValue < intReadValue)
                {
                    mByte[j] = 0;
                }
                else
                {
                    mByte[j] = 2;
                }
                index = index + 1;
                j = j + 1;
                length--;
            }

            return true;
        }
        public void writeMsgEnd(string end = "MsgEnd")
        {

            // The length is cast to Int16, so values above 32767 wrap.
            int len = sendPos + 2;

            byte[] dataLen = BitConverter.GetBytes((Int16)len);
            byteReverse(dataLen, true);

            JLog.Log("------------------------------   " + end + "    ------------------------------时间:" + DateTime.Now.ToLocalTime() );


        }
    }
}
