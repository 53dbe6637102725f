/*
 * Computes a 24-bit CRC four bits at a time using a 16-entry table. Call crc_init for the start
 * value, pass it and each returned value through crc_update for successive blocks, then call
 * Crc_Finalize, which returns the value unchanged.
 */
namespace DeraggerSoftware.FirmwareUtilities
{
    public class CRC24
    {
        uint[] crc_table = new uint[]{
            0x000000, 0x864CFB, 0x8AD50D, 0x0C99F6,
            0x93E6E1, 0x15AA1A, 0x1933EC, 0x9F7F17,
            0xA18139, 0x27CDC2, 0x2B5434, 0xAD18CF,
            0x3267D8, 0xB42B23, 0xB8B2D5, 0x3EFE2E
        };

        public CRC24() { }

        public uint crc_init()
        {
            return 0xb704ce;
        }

        public uint crc_update(uint crc, byte[] data, uint data_len)
        {
            uint tbl_idx = 0;
            uint dataArrayPosition = 0;

            // data_len must not exceed data.Length. A length of zero returns crc masked to 24
            // bits.
            while (data_len-- > 0)
            {
                // Bits 20 to 23 of crc are XORed with the byte's high nibble here, and with its
                // low nibble in the next step. The & 0x0f keeps only four bits, so bits that pile
                // up above bit 23 during the loop never reach the index and are dropped by the
                // final mask.
                tbl_idx = (crc >> 20) ^ ((uint)data[dataArrayPosition] >> 4);
                crc = crc_table[tbl_idx & 0x0f] ^ (crc << 4);
                tbl_idx = (crc >> 20) ^ (uint)data[dataArrayPosition];
                crc = crc_table[tbl_idx & 0x0f] ^ (crc << 4);
                dataArrayPosition = dataArrayPosition + 1;
            }
            return crc & 0xffffff;
        }

        public uint Crc_Finalize(uint crc)
        {
            return crc;
        }
    }
}
