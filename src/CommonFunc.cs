/*
 * Scales a three-channel LED colour so its brightest channel becomes 255 while keeping channel
 * proportions, writing into the caller's array; alpha is always 255 and the return is 0 on
 * success, -1 on failure.
 */
namespace TracXcroll
{
    internal static class CommonFunc
    {
        public static int my_LED_RGB_to_Preview_RGB(int[] p_LED_RGB, int[] o_Preview_RGB, out int o_alpha)
        {
            const int C_OK = 0; 
            const int C_NG = -1;

            int ret = C_NG;

            double[] Ratio_RGB = new double[3];//割合。0.0 <= Ratio <= 1.0

            o_alpha = 255;

            try
            {
                do
                {
                    // A null array also fails here: its exception is swallowed by the empty catch,
                    // and -1 is returned.
                    if (p_LED_RGB.Length != 3)  break;  //error if not 3 elements
                    if (o_Preview_RGB.Length != 3)  break;  // error if not 3 elements

                    // Starting at 0 keeps MaxRGB at 0 for all-zero input, which the next loop maps
                    // to black instead of dividing by zero.
                    int MaxRGB = 0;
                    for (int i = 0; i < p_LED_RGB.Length; i++)
                    {
                        if (MaxRGB < p_LED_RGB[i])
                        {
                            MaxRGB = p_LED_RGB[i];
                        }
                    }
                    for (int i = 0; i < p_LED_RGB.Length; i++)
                    {
                        if (MaxRGB == 0)
                        {
                            Ratio_RGB[i] = 0.0;
                        }
                        else
                        {
                            Ratio_RGB[i] = (double)p_LED_RGB[i] / (double)MaxRGB;
                        }
                    }
                    for (int i = 0; i < p_LED_RGB.Length; i++)
                    {
                        // Example: {100, 50, 0} gives ratios 1.0, 0.5 and 0.0, so the output is
                        // {255, 127, 0}, because the cast truncates 127.5.
                        o_Preview_RGB[i] = checked((int)(255.0 * Ratio_RGB[i]));
                    }

                    o_alpha = 255;
                    ret = C_OK; 

                } while (false);
            }
            catch
            {
            }

            return ret;    // エラーの場合は C_NG
        }

    }
}
