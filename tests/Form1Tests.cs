/*
 * Drives the main window end to end. Show_Form writes a device EEPROM image to a temporary file,
 * points the environment variable named by UsbTrackball.EEPROM_IMAGE_VARIABLE at it, opens and
 * closes a Form1, and passes the flattened tree nodes and the status label text to a check
 * callback. The tests use this to check three things: the status and tree for a device image, the
 * status and tree when there is no device, and the settings XML file beside the test binaries
 * being read at load and written at close.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using TracXcroll.Properties;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TracXcroll.Tests
{
    /// <summary>
    /// Every test touches process-wide state: the environment variable and the single settings file
    /// under the base directory. The assembly-level CollectionBehavior attribute runs the tests one
    /// after another so they cannot see each other's values.
    /// </summary>
    public class Form1Tests
    {
        /// <summary>
        /// Shows Form1 with the stand-in device serving p_image (none when null), and hands back
        /// the texts and nodes it shows.
        /// </summary>
        private static void Show_Form(byte[] p_image, Action<Form1, List<TreeNode>, string> p_check)
        {
            // GetTempFileName creates an empty file even when p_image is null, so the finally
            // block always has a real file to delete.
            string image_path = Path.GetTempFileName();
            try
            {
                if (p_image != null)
                {
                    File.WriteAllBytes(image_path, p_image);
                    // The variable is set only when an image is given. When p_image is null it
                    // stays unset, because the finally block of the previous run cleared it.
                    Environment.SetEnvironmentVariable(UsbTrackball.EEPROM_IMAGE_VARIABLE, image_path);
                }
                using (Form1 form = new Form1())
                {
                    // Show raises the form's Load event the first time, so the device is read and
                    // the settings file is loaded before the callback runs.
                    form.Show();
                    List<TreeNode> nodes = new List<TreeNode>();
                    // Single throws unless the form holds exactly one TreeView and one Label
                    // directly in its Controls, which fails the test.
                    Add_Nodes(form.Controls.OfType<TreeView>().Single().Nodes, nodes);
                    p_check(form, nodes, form.Controls.OfType<Label>().Single().Text);
                    // The form is closed inside the using block, so the settings tests can read
                    // the file that was written at close once Show_Form returns.
                    form.Close();
                }
            }
            finally
            {
                // The variable is cleared and the temporary file deleted even when an assertion in
                // p_check throws.
                Environment.SetEnvironmentVariable(UsbTrackball.EEPROM_IMAGE_VARIABLE, null);
                File.Delete(image_path);
            }
        }

        /// <summary>
        /// Flattens the tree depth-first, adding each node before its children, so the checks can
        /// search every level with one list.
        /// </summary>
        private static void Add_Nodes(TreeNodeCollection p_nodes, List<TreeNode> o_nodes)
        {
            foreach (TreeNode node in p_nodes)
            {
                o_nodes.Add(node);
                Add_Nodes(node.Nodes, o_nodes);
            }
        }

        [Fact]
        public void Main_window_shows_the_settings_read_from_the_device()
        {
            byte[] image = new byte[EepromControl.E2P_TOTAL_SIZE];
            byte[] name = Encoding.Unicode.GetBytes("Wheel");
            // Encoding.Unicode is UTF-16, so "Wheel" takes 10 bytes, and that byte count is what
            // goes into the header byte.
            image[EepromControl.E2P_ADR_NAME_HEADER_SW_TOP + 1] = (byte)name.Length;
            name.CopyTo(image, EepromControl.E2P_ADR_NAME_DATA_SW_TOP + 32);
            // Apart from the name, these two bytes are the only nonzero settings, so the red value
            // and the background colour asserted below come from them alone.
            image[EepromControl.E2P_ADR_BASE_PRO_LED_INFO] = 150;
            image[EepromControl.E2P_ADR_BASE_PRO_LED_INFO + 1] = 50;

            Show_Form(image, (form, nodes, status) =>
            {
                Assert.Equal(Resources.DEVICE_FOUND, status);
                Assert.Contains(nodes, node => node.Text.StartsWith(Resources.SW_FUNC_NAME_SW2 + ": Wheel  ["));
                TreeNode led_node = nodes.First(node => node.Text.StartsWith(Resources.LED_COLOR_SETTING_TITLE));
                Assert.Contains(Resources.LED_COLOR_SETTING_R + ": 100 ", led_node.Text);
                Assert.Equal(Color.FromArgb(255, 255, 127, 0).ToArgb(), led_node.BackColor.ToArgb());
            });
        }

        /// <summary>
        /// The file sits next to the test binaries, shared by all tests here and removed by each
        /// one that creates it.
        /// </summary>
        private static readonly string setting_file_path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Constants.SYSTEM_SETTING_FILE_NAME);

        private static SystemSettingInfo Read_Setting_File()
        {
            using (StreamReader reader = new StreamReader(setting_file_path))
            {
                return (SystemSettingInfo)new XmlSerializer(typeof(SystemSettingInfo)).Deserialize(reader);
            }
        }

        [Fact]
        public void Settings_file_is_read_at_load_and_written_back_at_close()
        {
            // The file holds no NotificationEnabled element: one written back at close does.
            File.WriteAllText(setting_file_path,
                "<SystemSettingInfo><KeyboardType>0</KeyboardType><AdvanceMode>true</AdvanceMode>" +
                "<ActiveApplicationProcessType>AAAA</ActiveApplicationProcessType>" +
                "<ActiveApplicationProcessName /><ActiveApplicationProcessName>editor</ActiveApplicationProcessName><ActiveApplicationProcessName />" +
                "<ActiveApplicationProcessFileName /><ActiveApplicationProcessFileName /><ActiveApplicationProcessFileName />" +
                "<ActiveApplicationProcessFilePath /><ActiveApplicationProcessFilePath /><ActiveApplicationProcessFilePath />" +
                "</SystemSettingInfo>");
            try
            {
                // With no image, no device is found, so only the settings load and save are
                // exercised here.
                Show_Form(null, (form, nodes, status) => { });

                Assert.Contains("<NotificationEnabled>", File.ReadAllText(setting_file_path));
                SystemSettingInfo written = Read_Setting_File();
                Assert.True(written.Advance_Mode);
                // All three name slots survive the round trip: the empty elements come back as
                // empty strings, not as nulls or dropped entries.
                Assert.Equal(new[] { "", "editor", "" }, written.Active_Application_Process_Name);
            }
            finally
            {
                File.Delete(setting_file_path);
            }
        }

        [Fact]
        public void Settings_file_written_at_close_holds_the_defaults_when_there_was_none()
        {
            // File.Delete does not throw when the file is missing, so this makes sure the form
            // starts without a settings file.
            File.Delete(setting_file_path);
            try
            {
                Show_Form(null, (form, nodes, status) => { });

                SystemSettingInfo written = Read_Setting_File();
                SystemSettingInfo defaults = new SystemSettingInfo();
                Assert.Equal(defaults.Keyboard_Type, written.Keyboard_Type);
                // Advance_Mode is checked as false directly, not compared with the default object.
                Assert.False(written.Advance_Mode);
                Assert.Equal(defaults.Active_Application_Process_Type, written.Active_Application_Process_Type);
                Assert.Equal(defaults.Active_Application_Process_Name, written.Active_Application_Process_Name);
            }
            finally
            {
                File.Delete(setting_file_path);
            }
        }

        [Fact]
        public void Main_window_is_titled_and_without_a_device_shows_device_not_found()
        {
            Show_Form(null, (form, nodes, status) =>
            {
                // Without this check, an empty name and an empty title would pass the equality
                // below.
                Assert.False(string.IsNullOrEmpty(Resources.APPLICATION_NAME));
                Assert.Equal(Resources.APPLICATION_NAME, form.Text);
                Assert.Equal(Resources.DEVICE_NOT_FOUND, status);
                Assert.Empty(nodes);
            });
        }
    }
}
