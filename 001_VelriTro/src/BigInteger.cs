namespace VelriTro
{
    /// <summary>
    /// An unsigned big-endian number, as the RSA key blobs in the registration check are written.
    /// </summary>
    public class BigInteger
    {
        private readonly System.Numerics.BigInteger _value;

        private BigInteger(System.Numerics.BigInteger value)
        {
            _value = value;
        }

        public BigInteger(byte[] bigEndian)
        {
            byte[] littleEndian = new byte[bigEndian.Length + 1];
            for (int i = 0; i < bigEndian.Length; i++)
            {
                littleEndian[i] = bigEndian[bigEndian.Length - 1 - i];
            }
            _value = new System.Numerics.BigInteger(littleEndian);
        }

        public BigInteger modPow(BigInteger exp, BigInteger mod)
        {
            return new BigInteger(System.Numerics.BigInteger.ModPow(_value, exp._value, mod._value));
        }

        public byte[] getBytes()
        {
            byte[] littleEndian = _value.ToByteArray();
            int length = littleEndian.Length;
            while (length > 0 && littleEndian[length - 1] == 0) length--;
            byte[] bigEndian = new byte[length];
            for (int i = 0; i < length; i++)
            {
                bigEndian[i] = littleEndian[length - 1 - i];
            }
            return bigEndian;
        }
    }
}
