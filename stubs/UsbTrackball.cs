// Stand-in for the USB trackball, a device these machines lack. Its 8 KiB EEPROM is an image file
// of EepromControl.E2P_TOTAL_SIZE bytes named by the environment variable TRACXCROLL_EEPROM_IMAGE;
// with no variable, or no such file, no device is connected. It answers only what the file holds.
using System;
using System.IO;

namespace TracXcroll
{
    class UsbTrackball
    {
        public const string EEPROM_IMAGE_VARIABLE = "TRACXCROLL_EEPROM_IMAGE";

        private byte[] eeprom_image = null;

        public UsbTrackball()
        {
            try
            {
                string path = Environment.GetEnvironmentVariable(EEPROM_IMAGE_VARIABLE);

                if (!string.IsNullOrEmpty(path) && File.Exists(path))
                {
                    byte[] image = File.ReadAllBytes(path);

                    if (image.Length == EepromControl.E2P_TOTAL_SIZE)
                    {
                        eeprom_image = image;
                    }
                }
            }
            catch
            {
            }
        }

        public bool Is_Connected()
        {
            return (eeprom_image != null);
        }

        /// <summary>
        /// Fills p_data with the bytes from p_address on; false when no device is connected or the
        /// range lies outside the EEPROM.
        /// </summary>
        public bool Read_Eeprom(int p_address, byte[] p_data)
        {
            bool ret = false;

            try
            {
                if (eeprom_image != null)
                {
                    Array.Copy(eeprom_image, p_address, p_data, 0, p_data.Length);
                    ret = true;
                }
            }
            catch
            {
            }

            return ret;
        }
    }
}
