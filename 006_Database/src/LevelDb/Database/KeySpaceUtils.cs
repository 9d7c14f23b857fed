using System;
using System.Collections.Generic;
using Base;

namespace LevelDb {
    public static class KeySpaceUtils {
        public static byte[] PrefixKey(byte? prefix, byte[] key) {
            if (prefix == null) {
                return key;
            }
            var result = new byte[key.Length + 1];
            result[0] = prefix.Value;
            Buffer.BlockCopy(key, 0, result, 1, key.Length);
            return result;
        }

        public static byte[] StripPrefix(byte? prefix, byte[] key) {
            if (prefix == null) {
                return key;
            }
            var result = new byte[key.Length - 1];
            Buffer.BlockCopy(key, 1, result, 0, result.Length);
            return result;
        }

        public static KeyValuePair<byte[], ByteBuffer> StripPrefix(byte? prefix, KeyValuePair<byte[], ByteBuffer> kv) {
            return new KeyValuePair<byte[], ByteBuffer>(StripPrefix(prefix, kv.Key), kv.Value);
        }
    }
}
