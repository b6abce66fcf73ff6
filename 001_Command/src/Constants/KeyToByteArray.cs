/*
 * Maps string keys to byte arrays. AvailableKeys and AvailableByteArrays return new collections on
 * each call, though the byte arrays themselves are shared. The indexer throws for an unknown key,
 * and Add throws for a duplicate one.
 */
using System.Collections.Generic;

namespace Command.Constants {
    public class KeyToByteArray {
        protected IDictionary<string, byte[]> keyToByte;

        public KeyToByteArray() {
            keyToByte = new Dictionary<string, byte[]>();
        }

        public IList<string> AvailableKeys {
            get {
                var avKeys = new string[keyToByte.Keys.Count];
                keyToByte.Keys.CopyTo(avKeys, 0);
                return avKeys;
            }
        }

        public IList<byte[]> AvailableByteArrays {
            get { return new List<byte[]>(keyToByte.Values); }
        }

        public byte[] this[string key] {
            get { return keyToByte[key]; }
        }

        public void Add(string key, byte[] value) {
            keyToByte.Add(key, value);
        }
    }
}
