/*
 * Implements the XXTEA cipher over arrays of 32-bit words, plus byte wrappers that pack bytes into
 * little-endian words and back. The byte Encrypt appends the plaintext length as an extra word
 * before enciphering. The byte Decrypt deciphers, reads that last word and trims its output to it.
 * The word methods change the array they are given and return it.
 */
using System;
using UnityEngine;

namespace net.telderix.common.util
{
    public class XXTEA
    {
        #region API

        private XXTEA()
        { 
        
        }

        public static byte[] Encrypt(byte[] Data, byte[] Key)
        {
            if (Data.Length == 0)
            {
                return Data;
            }
            // For example, 5 data bytes become 2 words plus a length word, so the ciphertext is 12
            // bytes and is not trimmed.
            return ToByteArray(Encrypt(ToUInt32Array(Data, true), ToUInt32Array(Key, false)), false);
        }

        public static byte[] Decrypt(byte[] Data, byte[] Key)
        {
            if (Data.Length == 0)
            {
                return Data;
            }
            // A 12-byte ciphertext whose deciphered last word is 5 yields 5 bytes.
            return ToByteArray(Decrypt(ToUInt32Array(Data, false), ToUInt32Array(Key, false)), true);
        }

        #endregion

        #region Main Algorithm
        public static uint[] Encrypt(uint[] v, uint[] k)
        {
            int n = v.Length - 1;
            // Arrays of fewer than two words come back unchanged. Only k[0] to k[3] are read,
            // because p & 3 ^ e is always between 0 and 3, and shorter keys are copied into a
            // zero-filled four-word array.
            if (n < 1) { return v; }
            if (k.Length < 4)
            {
                uint[] key = new uint[] { 0, 0, 0, 0 };
                k.CopyTo(key, 0);
                k = key;
            }
            uint z = v[n], y = v[0], delta = 0x9E3779B9, sum = 0, e;
            // With 3 words, n = 2 and q = 6 + 52 / 3 = 23 rounds.
            int p, q = 6 + 52 / (n + 1);
            while (0 < q--)
            {
                sum += delta;
                e = sum >> 2 & 3;
                for (p = 0; p < n; p++)
                {
                    y = v[p + 1];
                    // z is the just-updated previous word and y the next, still-old word. After
                    // the loop p equals n, so the last word wraps round and uses v[0].
                    z = v[p] += (z >> 5 ^ y << 2) + (y >> 3 ^ z << 4) ^ (sum ^ y) + (k[p & 3 ^ e] ^ z);
                }
                y = v[0];
                z = v[n] += (z >> 5 ^ y << 2) + (y >> 3 ^ z << 4) ^ (sum ^ y) + (k[p & 3 ^ e] ^ z);
            }
            return v;
        }

        public static uint[] Decrypt(uint[] v, uint[] k)
        {
            int n = v.Length - 1;
            if (n < 1) { return v; }
            if (k.Length < 4)
            {
                uint[] key = new uint[] { 0, 0, 0, 0 };
                k.CopyTo(key, 0);
                k = key;
            }
            uint z = v[n], y = v[0], delta = 0x9E3779B9, sum, e;
            int p, q = 6 + 52 / (n + 1);
            // The int by uint product is a long, and the cast to uint gives q * delta modulo 2^32.
            // Because delta is odd, sum first returns to zero after exactly q passes.
            sum = (uint)(q * delta);
            while (sum != 0)
            {
                e = sum >> 2 & 3;
                for (p = n; p > 0; p--)
                {
                    z = v[p - 1];
                    y = v[p] -= (z >> 5 ^ y << 2) + (y >> 3 ^ z << 4) ^ (sum ^ y) + (k[p & 3 ^ e] ^ z);
                }
                z = v[n];
                y = v[0] -= (z >> 5 ^ y << 2) + (y >> 3 ^ z << 4) ^ (sum ^ y) + (k[p & 3 ^ e] ^ z);
                sum -= delta;
            }
            return v;
        }

        #endregion

        #region Byte array process
        private static uint[] ToUInt32Array(byte[] Data, bool IncludeLength)
        {
            // Word count rounds up: 5 bytes give 1 + 1 = 2 words. Byte i goes into word i >> 2,
            // shifted left by 8 * (i & 3).
            int n = (((Data.Length & 3) == 0) ? (Data.Length >> 2) : ((Data.Length >> 2) + 1));
            uint[] Result;
            if (IncludeLength)
            {
                Result = new uint[n + 1];
                Result[n] = (uint)Data.Length;
            }
            else
            { Result = new uint[n]; }
            n = Data.Length;
            for (int i = 0; i < n; ++i)
            {
                Result[i >> 2] |= (uint)Data[i] << ((i & 3) << 3);
            }
            return Result;
        }

        private static byte[] ToByteArray(uint[] Data, bool IncludeLength)
        {
            int n = Data.Length << 2;
            if (IncludeLength)
            {
                int m = (int)Data[Data.Length - 1];
                // A stored length above the bytes the words hold raises XXTEAException instead of
                // reading past the array.
                if (m > n)
                {
                    throw new XXTEAException("XXTEA Decrypt Error: Wrong input data. m=" + m + ",n=" + n);
                }
                else
                {

                    n = m;
                }
            }
            byte[] Result = new byte[n];
            for (int i = 0; i < n; ++i)
            {
                Result[i] = (byte)(Data[i >> 2] >> ((i & 3) << 3));
            }
            return Result;
        }
        #endregion
    }
}
