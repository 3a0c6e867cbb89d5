/*
 * Holds one set of device settings as byte arrays and single-byte fields, laid out for XML
 * serialization under the element names given on each field. The constructor allocates the arrays
 * at sizes 10, 5, 5 and 2 and fills them with defaults. Init, data_clear and the partial clear
 * methods reset the fields in place to those same defaults. Copy and DataChangeCheck work field by
 * field against a second instance, so a caller can keep a saved copy and test whether the working
 * copy differs from it. Each method catches and discards any exception and reports only through
 * its return value.
 */
using System;
using System.Xml.Serialization;

namespace TracXcroll
{
	[Serializable()]
	public class SetData_SW
	{
        /// <summary>
        /// The XML element names, not the field names, appear in serialized data, so changing one
        /// of these strings stops earlier files from loading into that field.
        /// </summary>
        [XmlElement("SETTING_DATA")]
		public Byte[] device_data;

        [XmlElement("SET_DEVICE_TYPE")]
        public byte set_device_type;

        [XmlElement("SENSITIVITY")]
        public byte sensitivity;

        [XmlElement("SET_TYPE")]
        public byte set_type;

        [XmlElement("MOUSE_DATA")]
		public Byte[] mouse_data;

        [XmlElement("KEYBOARD_DATA")]
        public Byte[] keyboard_data;

        [XmlElement("MULTIMEDIA_DATA")]
        public Byte[] multimedia_data;

		/// <summary>
		/// Allocates each array once; Init and the clear methods write into these arrays and never
		/// reallocate them.
		/// </summary>
		public SetData_SW()
		{
			try
			{
				device_data = new byte[10];

				mouse_data = new byte[5];

                keyboard_data = new byte[5];

                multimedia_data = new byte[2];

                // New byte arrays already hold zeros, so these loops restate the default;
                // sensitivity is the only field whose default is not zero.
                for (int i = 0; i < 10; i++)
                {
                    device_data[i] = 0;
                }

                set_device_type = 0;

                sensitivity = Constants.SENSITIVITY_DEFAULT;

                set_type = 0;

                for (int i = 0; i < 5; i++)
                {
                    mouse_data[i] = 0;
                }

                for (int i = 0; i < 5; i++)
                {
                    keyboard_data[i] = 0;
                }

                for (int i = 0; i < 2; i++)
                {
                    multimedia_data[i] = 0;
                }
			}
			catch
			{
			}
		}

		/// <summary>
		/// Resets every field to the constructor's defaults without reallocating; the bounds 10, 5,
		/// 5 and 2 match the sizes allocated in the constructor. The return value is 0 on every
		/// path.
		/// </summary>
		public int Init()
		{
			int ret = 0;

			try
			{
                for (int i = 0; i < 10; i++)
                {
                    device_data[i] = 0;
                }

                set_device_type = 0;

                sensitivity = Constants.SENSITIVITY_DEFAULT;

                set_type = 0;

                for (int i = 0; i < 5; i++)
                {
                    mouse_data[i] = 0;
                }

                for (int i = 0; i < 5; i++)
                {
                    keyboard_data[i] = 0;
                }

                for (int i = 0; i < 2; i++)
                {
                    multimedia_data[i] = 0;
                }
			}
			catch
			{
			}

			return ret;
		}

		public int Dispose()
		{
			int ret = 0;

            return ret;
		}

		/// <summary>
		/// Copies each field from p_CopyData into this instance's existing arrays, and an array is
		/// copied only when both lengths match. A mismatch sets the result to -1, but the remaining
		/// fields are still copied, so -1 can come with a partly updated object. For example, if
		/// only the mouse_data lengths differ, device_data, the three bytes, keyboard_data and
		/// multimedia_data are all copied and -1 is returned.
		/// </summary>
		public int Copy(SetData_SW p_CopyData)
		{
			int ret = 0;

			try
			{
                // The length check comes before the loop so the loop never reads past the end of
                // the source array.
                if (device_data.Length == p_CopyData.device_data.Length)
                {
                    for (int i = 0; i < device_data.GetLength(0); i++)
                    {
                        device_data[i] = p_CopyData.device_data[i];
                    }
                }
                else
                {
                    ret = -1;
                }

                set_device_type = p_CopyData.set_device_type;

                sensitivity = p_CopyData.sensitivity;

                set_type = p_CopyData.set_type;

                if (mouse_data.Length == p_CopyData.mouse_data.Length)
                {
                    for (int i = 0; i < mouse_data.GetLength(0); i++)
                    {
                        mouse_data[i] = p_CopyData.mouse_data[i];
                    }
                }
                else
                {
                    ret = -1;
                }

                if (keyboard_data.Length == p_CopyData.keyboard_data.Length)
                {
                    for (int i = 0; i < keyboard_data.GetLength(0); i++)
                    {
                        keyboard_data[i] = p_CopyData.keyboard_data[i];
                    }
                }
                else
                {
                    ret = -1;
                }

                if (multimedia_data.Length == p_CopyData.multimedia_data.Length)
                {
                    for (int i = 0; i < multimedia_data.GetLength(0); i++)
                    {
                        multimedia_data[i] = p_CopyData.multimedia_data[i];
                    }
                }
                else
                {
                    ret = -1;
                }
			}
			catch
			{
			}

			return ret;
		}

        /// <summary>
        /// Returns true when any field differs from p_CopyData and false when all match. Each array
        /// loop stops at its first differing byte, and checking then moves on to the next field.
        /// Loop bounds come from this instance's arrays, so a shorter array in p_CopyData throws,
        /// the catch absorbs it, and the result found up to that point is returned.
        /// </summary>
        public bool DataChangeCheck(SetData_SW p_CopyData)
        {
            bool ret = false;

            try
            {
                for (int i = 0; i < device_data.GetLength(0); i++)
                {
                    if (device_data[i] != p_CopyData.device_data[i])
                    {
                        ret = true;

                        break;
                    }
                }

                // These byte comparisons only set the flag, so a difference here does not skip the
                // array checks that follow.
                if (set_device_type != p_CopyData.set_device_type)
                {
                    ret = true;
                }

                if (sensitivity != p_CopyData.sensitivity)
                {
                    ret = true;
                }

                if (set_type != p_CopyData.set_type)
                {
                    ret = true;
                }

                for (int i = 0; i < mouse_data.GetLength(0); i++)
                {
                    if (mouse_data[i] != p_CopyData.mouse_data[i])
                    {
                        ret = true;

                        break;
                    }
                }

                for (int i = 0; i < keyboard_data.GetLength(0); i++)
                {
                    if (keyboard_data[i] != p_CopyData.keyboard_data[i])
                    {
                        ret = true;

                        break;
                    }
                }

                for (int i = 0; i < multimedia_data.GetLength(0); i++)
                {
                    if (multimedia_data[i] != p_CopyData.multimedia_data[i])
                    {
                        ret = true;

                        break;
                    }
                }
            }
            catch
            {
            }

            return ret;
        }

        /// <summary>
        /// Copies p_device_data into device_data only when the lengths match. An array of any other
        /// length leaves device_data unchanged, and 0 is returned either way.
        /// </summary>
        public int device_data_set(Byte[] p_device_data)
        {
            int ret = 0;

            try
            {
                if (device_data.GetLength(0) == p_device_data.GetLength(0))
                {
                    for (int i = 0; i < device_data.GetLength(0); i++)
                    {
                        device_data[i] = p_device_data[i];
                    }
                }
            }
            catch
            {
            }

            return ret;
        }

        /// <summary>
        /// Fills the caller's existing array instead of allocating one, so the caller must pass an
        /// array of the same length as device_data. Any other length leaves it untouched and still
        /// returns 0.
        /// </summary>
        public int device_data_get(ref Byte[] p_device_data)
        {
            int ret = 0;

            try
            {
                if (device_data.GetLength(0) == p_device_data.GetLength(0))
                {
                    for (int i = 0; i < device_data.GetLength(0); i++)
                    {
                        p_device_data[i] = device_data[i];
                    }
                }
            }
            catch
            {
            }

            return ret;
        }
        
        /// <summary>
        /// Makes the same resets as Init. device_data_clear covers device_data and disp_data_clear
        /// covers every other field, so calling both gives the same state.
        /// </summary>
        public int data_clear()
        {
            int ret = 0;

            try
            {
                for (int i = 0; i < 10; i++)
                {
                    device_data[i] = 0;
                }

                set_device_type = 0;

                sensitivity = Constants.SENSITIVITY_DEFAULT;

                set_type = 0;

                for (int i = 0; i < 5; i++)
                {
                    mouse_data[i] = 0;
                }

                for (int i = 0; i < 5; i++)
                {
                    keyboard_data[i] = 0;
                }

                for (int i = 0; i < 2; i++)
                {
                    multimedia_data[i] = 0;
                }
            }
            catch
            {
            }

            return ret;
        }

        /// <summary>
        /// Resets only device_data and leaves the type, sensitivity and input arrays as they are.
        /// </summary>
        public int device_data_clear()
        {
            int ret = 0;

            try
            {
                for (int i = 0; i < 10; i++)
                {
                    device_data[i] = 0;
                }
            }
            catch
            {
            }

            return ret;
        }

        /// <summary>
        /// Resets every field except device_data, so the stored device bytes survive.
        /// </summary>
        public int disp_data_clear()
        {
            int ret = 0;

            try
            {
                set_device_type = 0;

                sensitivity = Constants.SENSITIVITY_DEFAULT;

                set_type = 0;

                for (int i = 0; i < 5; i++)
                {
                    mouse_data[i] = 0;
                }

                for (int i = 0; i < 5; i++)
                {
                    keyboard_data[i] = 0;
                }

                for (int i = 0; i < 2; i++)
                {
                    multimedia_data[i] = 0;
                }
            }
            catch
            {
            }

            return ret;
        }

        /// <summary>
        /// Delegates to Init and ignores its result, so the outcome matches data_clear and the
        /// return value is 0.
        /// </summary>
        public int data_all_clear()
        {
            int ret = 0;

            try
            {
                this.Init();
            }
            catch
            {
            }

            return ret;
        }
    }
}
