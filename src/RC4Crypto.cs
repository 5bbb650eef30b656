/*
 * RC4 stream cipher. GetKey runs the key scheduling into a 256-byte permutation, and EncryptEx
 * generates the keystream and XORs it into each data byte. XOR with the same keystream undoes
 * itself, so DecryptEx just calls EncryptEx. RC4 is a shared static instance.
 */
using System.Text;

public class RC4Crypto : CryptoBase
    {
        public static RC4Crypto RC4 = new RC4Crypto();
        public override byte[] EncryptEx(byte[] data, string pass)
        {
            // Null data or key returns null; empty data returns an empty array.
            if (data == null || pass == null)
            {
                return null;
            }
            byte[] output = new byte[data.Length];
            long i = 0;
            long j = 0;

            // 获取密钥
            byte[] mBox = GetKey(Encode.GetBytes(pass), 256);

            // 加密
            for (long offset = 0; offset < data.Length; offset++)
            {
                i = (i + 1) % mBox.Length;
                j = (j + mBox[i]) % mBox.Length;

                byte temp = mBox[i];
                mBox[i] = mBox[j];
                mBox[j] = temp;
                byte a = data[offset];
                byte b = mBox[(mBox[i] + mBox[j]) % mBox.Length];
                output[offset] = (byte)((int)a ^ (int)b);
            }
            return output;
        }

        public override byte[] DecryptEx(byte[] data, string pass)
        {
            return EncryptEx(data, pass);
        }

        static byte[] GetKey(byte[] pass, int kLen)
        {
            // The box starts as 0 to kLen-1 and is shuffled with the key bytes, reusing the key
            // from its start when it is shorter than kLen.
            byte[] mBox = new byte[kLen];

            for (long i = 0; i < kLen; i++)
            {
                mBox[i] = (byte)i;
            }
            long j = 0;
            for (long i = 0; i < kLen; i++)
            {
                j = (j + mBox[i] + pass[i % pass.Length]) % kLen;
                byte temp = mBox[i];
                mBox[i] = mBox[j];
                mBox[j] = temp;
            }
            return mBox;
        }
    }
