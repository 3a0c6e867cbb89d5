using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using TracXcroll.Properties;

namespace TracXcroll
{
    public partial class Form1 : Form
    {
        #region "EEPROM 設定構造体"
        /// <summary>基本情報</summary>
        public struct STR_BASE_INFO
        {
            public byte led_mode;
            public byte led_off_time;
            public byte led_sleep;
            public byte led_light_type;
            public byte led_light_func;
            public byte top_led_onoff;
            public byte top_led_brightness_level;
            public byte xy_swap;
            public byte x_reverse;
            public byte y_reverse;
            public byte swap_1st_2nd;
        }

        /// <summary>LED 色 (R, G, B の DUTY) と明るさレベル</summary>
        public struct STR_LED_INFO
        {
            public byte[] LED_RGB_duty;
            public byte LED_brightness_level;
        }

        /// <summary>プロファイル切替 LED 情報</summary>
        public struct STR_BASE_PRO_LED_INFOS
        {
            public STR_LED_INFO[] profile_led_info;
        }

        /// <summary>1 プロファイル分のボール機能切替 LED 情報</summary>
        public struct STR_BASE_FUNC_LED_INFO
        {
            public STR_LED_INFO[] ball_func_led_info;
        }

        /// <summary>ボール機能切替 LED 情報</summary>
        public struct STR_BASE_FUNC_LED_INFOS
        {
            public STR_BASE_FUNC_LED_INFO[] pro_led_info;
        }

        /// <summary>1 SW 分の設定</summary>
        public struct STR_SW_INFO
        {
            public byte[] sw_data;
        }

        /// <summary>1 プロファイル分の SW 設定</summary>
        public struct STR_SW_DATA
        {
            public STR_SW_INFO[] sw_info;
        }

        /// <summary>SW 設定</summary>
        public struct STR_SW_DATAS
        {
            public STR_SW_DATA[] sw_datas;
        }

        /// <summary>1 プロファイル分のボール機能の順番</summary>
        public struct STR_BALL_ORDER_DATA
        {
            public byte[] order;
        }

        /// <summary>1 方向分の設定</summary>
        public struct STR_BALL_DIR_DATA
        {
            public byte[] data;
        }

        /// <summary>1 ボール機能分の設定</summary>
        public struct STR_BALL_INFO
        {
            public byte[] ctrl_data;
            public STR_BALL_DIR_DATA[] dir_data;
        }

        /// <summary>1 プロファイル分のボール機能設定</summary>
        public struct STR_BALL_DATA
        {
            public STR_BALL_INFO[] ball_info;
        }

        /// <summary>ボール機能設定</summary>
        public struct STR_BALL_DATAS
        {
            public STR_BALL_ORDER_DATA[] ball_order_datas;
            public STR_BALL_DATA[] ball_datas;
        }

        /// <summary>1 プロファイル分の SW 名称サイズ</summary>
        public struct STR_SW_NAME_HEADER
        {
            public byte[] sw_name_size;
        }

        /// <summary>1 プロファイル分のボール機能名称サイズ</summary>
        public struct STR_BALL_FUNC_NAME_HEADER
        {
            public byte[] ball_func_name_size;
        }

        /// <summary>名称ヘッダ</summary>
        public struct STR_NAME_HEADER_DATAS
        {
            public STR_SW_NAME_HEADER[] sw_name_header;
            public STR_BALL_FUNC_NAME_HEADER[] ball_func_name_header;
        }

        /// <summary>1 名称分の UTF-16 データ</summary>
        public struct STR_NAME_DATA
        {
            public byte[] name;
        }

        /// <summary>1 プロファイル分の SW 名称</summary>
        public struct STR_SW_NAME
        {
            public STR_NAME_DATA[] sw;
            public string[] sw_name;
        }

        /// <summary>1 プロファイル分のボール機能名称</summary>
        public struct STR_BALL_FUNC_NAME
        {
            public STR_NAME_DATA[] ball_func;
            public string[] ball_func_name;
        }

        /// <summary>名称データ</summary>
        public struct STR_NAME_DATAS
        {
            public STR_SW_NAME[] sw_name;
            public STR_BALL_FUNC_NAME[] ball_func_name;
        }
        #endregion "EEPROM 設定構造体"

        /// <summary>
        /// The EEPROM holds six profiles, which the readers' loops run over; the window shows the
        /// first Constants.PROFILE_NUM of them.
        /// </summary>
        private const int E2P_PROFILE_NUM = 6;

        private EepromControl eeprom_control;

        private SystemSettingInfo system_setting_info = new SystemSettingInfo();

        internal STR_BASE_INFO base_info;
        internal STR_BASE_PRO_LED_INFOS base_pro_led_infos;
        internal STR_BASE_FUNC_LED_INFOS base_func_led_infos;
        internal STR_SW_DATAS sw_datas;
        internal STR_BALL_DATAS ball_datas;
        internal STR_NAME_HEADER_DATAS name_header_datas;
        internal STR_NAME_DATAS name_datas;

        public Form1()
        {
            InitializeComponent();

            this.Text = Resources.APPLICATION_NAME;
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            Read_System_Setting();

            eeprom_control = new EepromControl();

            Init_Eeprom_Datas();

            UsbTrackball device = new UsbTrackball();

            if (device.Is_Connected() && Read_Eeprom_Datas(device))
            {
                Show_Eeprom_Datas();

                device_status_label.Text = Resources.DEVICE_FOUND;
            }
            else
            {
                device_status_label.Text = Resources.DEVICE_NOT_FOUND;
            }
        }

        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            eeprom_control.StopTimer();

            Write_System_Setting();
        }

        /// <summary>
        /// The settings file lies in the program's folder.
        /// </summary>
        private static string my_System_Setting_File_Path()
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Constants.SYSTEM_SETTING_FILE_NAME);
        }

        /// <summary>
        /// Copies the settings file into system_setting_info; a missing or unreadable file leaves
        /// the defaults.
        /// </summary>
        private bool Read_System_Setting()
        {
            bool ret = false;

            try
            {
                using (StreamReader reader = new StreamReader(my_System_Setting_File_Path()))
                {
                    SystemSettingInfo read_setting_info = (SystemSettingInfo)new XmlSerializer(typeof(SystemSettingInfo)).Deserialize(reader);

                    read_setting_info.copy(system_setting_info);

                    ret = true;
                }
            }
            catch
            {
            }

            return ret;
        }

        private bool Write_System_Setting()
        {
            bool ret = false;

            try
            {
                using (StreamWriter writer = new StreamWriter(my_System_Setting_File_Path()))
                {
                    new XmlSerializer(typeof(SystemSettingInfo)).Serialize(writer, system_setting_info);

                    ret = true;
                }
            }
            catch
            {
            }

            return ret;
        }

        /// <summary>
        /// Allocates the arrays of the structures that the readers fill in place.
        /// </summary>
        internal void Init_Eeprom_Datas()
        {
            base_info = new STR_BASE_INFO();
            base_pro_led_infos.profile_led_info = new STR_LED_INFO[E2P_PROFILE_NUM];
            base_func_led_infos.pro_led_info = new STR_BASE_FUNC_LED_INFO[E2P_PROFILE_NUM];
            sw_datas.sw_datas = new STR_SW_DATA[E2P_PROFILE_NUM];
            ball_datas.ball_order_datas = new STR_BALL_ORDER_DATA[E2P_PROFILE_NUM];
            ball_datas.ball_datas = new STR_BALL_DATA[E2P_PROFILE_NUM];
            name_header_datas.sw_name_header = new STR_SW_NAME_HEADER[E2P_PROFILE_NUM];
            name_header_datas.ball_func_name_header = new STR_BALL_FUNC_NAME_HEADER[E2P_PROFILE_NUM];
            name_datas.sw_name = new STR_SW_NAME[E2P_PROFILE_NUM];
            name_datas.ball_func_name = new STR_BALL_FUNC_NAME[E2P_PROFILE_NUM];

            for (int i = 0; i < E2P_PROFILE_NUM; i++)
            {
                base_pro_led_infos.profile_led_info[i].LED_RGB_duty = new byte[Constants.LED_RGB_COLOR_NUM];
                base_func_led_infos.pro_led_info[i].ball_func_led_info = new STR_LED_INFO[Constants.BALL_FUNCTION_NUM];
                sw_datas.sw_datas[i].sw_info = new STR_SW_INFO[Constants.MOUSE_SW_ALL_NUM];
                ball_datas.ball_order_datas[i].order = new byte[Constants.BALL_FUNCTION_NUM];
                ball_datas.ball_datas[i].ball_info = new STR_BALL_INFO[Constants.BALL_FUNCTION_NUM];
                name_header_datas.sw_name_header[i].sw_name_size = new byte[Constants.MOUSE_SW_ALL_NUM];
                name_header_datas.ball_func_name_header[i].ball_func_name_size = new byte[Constants.BALL_FUNCTION_NUM];
                name_datas.sw_name[i].sw = new STR_NAME_DATA[Constants.MOUSE_SW_ALL_NUM];
                name_datas.sw_name[i].sw_name = new string[Constants.MOUSE_SW_ALL_NUM];
                name_datas.ball_func_name[i].ball_func = new STR_NAME_DATA[Constants.BALL_FUNCTION_NUM];
                name_datas.ball_func_name[i].ball_func_name = new string[Constants.BALL_FUNCTION_NUM];

                for (int j = 0; j < Constants.MOUSE_SW_ALL_NUM; j++)
                {
                    sw_datas.sw_datas[i].sw_info[j].sw_data = new byte[Constants.SW_DATA_LEN];
                    name_datas.sw_name[i].sw[j].name = new byte[Constants.NAME_DATA_LEN];
                }

                for (int j = 0; j < Constants.BALL_FUNCTION_NUM; j++)
                {
                    base_func_led_infos.pro_led_info[i].ball_func_led_info[j].LED_RGB_duty = new byte[Constants.LED_RGB_COLOR_NUM];
                    ball_datas.ball_datas[i].ball_info[j].ctrl_data = new byte[Constants.BALL_FUNC_CTRL_DATA_LEN];
                    ball_datas.ball_datas[i].ball_info[j].dir_data = new STR_BALL_DIR_DATA[Constants.BALL_FUNCTION_DIRECTION_NUM];
                    name_datas.ball_func_name[i].ball_func[j].name = new byte[Constants.NAME_DATA_LEN];

                    for (int k = 0; k < Constants.BALL_FUNCTION_DIRECTION_NUM; k++)
                    {
                        ball_datas.ball_datas[i].ball_info[j].dir_data[k].data = new byte[Constants.BALL_FUNC_DIR_DATA_LEN];
                    }
                }
            }
        }

        /// <summary>
        /// Reads the four EEPROM areas and hands each to its reader; true when all four were read.
        /// </summary>
        private bool Read_Eeprom_Datas(UsbTrackball p_device)
        {
            bool ret = false;

            ArrayList al = new ArrayList();

            try
            {
                do
                {
                    if (!Read_Eeprom_Area(p_device, EepromControl.E2P_READ_TYPE_BASE_SETTING, EepromControl.E2P_ADR_BASE_INFO, EepromControl.E2P_BASE_INFO_AREA_ALL_SIZE, al)) break;
                    eeprom_control.Set_Eeprom_Read_Base_Info(ref base_info, ref base_pro_led_infos, ref base_func_led_infos, al);
                    eeprom_control.Set_Eeprom_Read_Status(EepromControl.E2P_READ_TYPE_BASE_SETTING, EepromControl.E2P_READ_STATUS_COMP);

                    if (!Read_Eeprom_Area(p_device, EepromControl.E2P_READ_TYPE_SW_SETTING, EepromControl.E2P_ADR_SW_INFO, EepromControl.E2P_SW_INFO_AREA_ALL_SIZE, al)) break;
                    eeprom_control.Set_Eeprom_Read_SW_Info(ref sw_datas, al);
                    eeprom_control.Set_Eeprom_Read_Status(EepromControl.E2P_READ_TYPE_SW_SETTING, EepromControl.E2P_READ_STATUS_COMP);

                    if (!Read_Eeprom_Area(p_device, EepromControl.E2P_READ_TYPE_BALL_SETTING, EepromControl.E2P_ADR_BALL_INFO, EepromControl.E2P_BALL_INFO_AREA_ALL_SIZE, al)) break;
                    eeprom_control.Set_Eeprom_Read_Ball_Info(ref ball_datas, al);
                    eeprom_control.Set_Eeprom_Read_Status(EepromControl.E2P_READ_TYPE_BALL_SETTING, EepromControl.E2P_READ_STATUS_COMP);

                    if (!Read_Eeprom_Area(p_device, EepromControl.E2P_READ_TYPE_NAME_INFO, EepromControl.E2P_ADR_NAME_INFO, EepromControl.E2P_NAME_INFO_AREA_ALL_SIZE, al)) break;
                    eeprom_control.Set_Eeprom_Read_Name_Info(ref name_header_datas, ref name_datas, al);
                    eeprom_control.Set_Eeprom_Read_Status(EepromControl.E2P_READ_TYPE_NAME_INFO, EepromControl.E2P_READ_STATUS_COMP);

                    ret = true;

                } while (false);
            }
            catch
            {
            }

            return ret;
        }

        /// <summary>
        /// Requests one area's read and, once it is READING, reads p_size bytes from p_address,
        /// E2P_USB_READ_DATA_SIZE bytes at a time, into o_al.
        /// </summary>
        private bool Read_Eeprom_Area(UsbTrackball p_device, uint p_read_type, int p_address, int p_size, ArrayList o_al)
        {
            bool ret = false;

            byte[] read_data = new byte[EepromControl.E2P_USB_READ_DATA_SIZE];

            try
            {
                o_al.Clear();

                eeprom_control.Set_Eeprom_Read_Status(p_read_type, EepromControl.E2P_READ_STATUS_RQ);
                eeprom_control.Set_Eeprom_Read_Status(p_read_type, EepromControl.E2P_READ_STATUS_READING);

                if (eeprom_control.Get_Eeprom_Read_Status(p_read_type) == EepromControl.E2P_READ_STATUS_READING)
                {
                    ret = true;

                    for (int address = p_address; ret && (address < p_address + p_size); address += read_data.Length)
                    {
                        ret = p_device.Read_Eeprom(address, read_data);

                        o_al.AddRange(read_data);
                    }
                }
            }
            catch
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Shows what was read, one node an item.
        /// </summary>
        private void Show_Eeprom_Datas()
        {
            setting_tree_view.BeginUpdate();
            setting_tree_view.Nodes.Clear();

            TreeNode base_node = setting_tree_view.Nodes.Add(Resources.SYSTEM_SETTING_SETTING_TITLE);
            base_node.Nodes.Add(Resources.SYSTEM_SETTING_MODE_LED_SETTING + ": " + base_info.led_mode);
            base_node.Nodes.Add(Resources.SYSTEM_SETTING_MODE_LED_OFF + ": " + base_info.led_off_time);
            base_node.Nodes.Add(Resources.SYSTEM_SETTING_SLEEP_LED_OFF + ": " + base_info.led_sleep);
            base_node.Nodes.Add(Resources.SYSTEM_SETTING_LED_LIGHT_TYPE_TITLE + ": " + base_info.led_light_type);
            base_node.Nodes.Add(Resources.SYSTEM_SETTING_BALL_FUNC_LED_SETTING_TITLE + ": " + base_info.led_light_func);
            base_node.Nodes.Add(Resources.SYSTEM_SETTING_PROFILE_LED_SETTING + ": " + base_info.top_led_onoff);
            base_node.Nodes.Add(Resources.LED_BRIGHTNESS_TITLE + ": " + base_info.top_led_brightness_level);
            base_node.Nodes.Add(Resources.SYSTEM_SETTING_BALL_X_Y_SWAP + ": " + base_info.xy_swap);
            base_node.Nodes.Add(Resources.SYSTEM_SETTING_BALL_X_REVERSE + ": " + base_info.x_reverse);
            base_node.Nodes.Add(Resources.SYSTEM_SETTING_BALL_Y_REVERSE + ": " + base_info.y_reverse);
            base_node.Nodes.Add(Resources.SYSTEM_SETTING_1ST_2ND_SWAP + ": " + base_info.swap_1st_2nd);

            for (int i = 0; i < Constants.PROFILE_NUM; i++)
            {
                TreeNode profile_node = setting_tree_view.Nodes.Add(Resources.ResourceManager.GetString("MODE" + (i + 1) + "_TEXT"));

                Add_LED_Node(profile_node, base_pro_led_infos.profile_led_info[i]);

                for (int j = 0; j < Constants.MOUSE_SW_ALL_NUM; j++)
                {
                    profile_node.Nodes.Add(Resources.ResourceManager.GetString("SW_FUNC_NAME_SW" + (j + 1)) + ": " + name_datas.sw_name[i].sw_name[j] + "  [" + my_Bytes_Text(sw_datas.sw_datas[i].sw_info[j].sw_data) + "]");
                }

                for (int j = 0; j < Constants.BALL_FUNCTION_NUM; j++)
                {
                    STR_BALL_INFO ball_info = ball_datas.ball_datas[i].ball_info[j];

                    TreeNode ball_node = profile_node.Nodes.Add(Resources.ResourceManager.GetString("SW_FUNC_GENERAL_BALL_FUNC" + (j + 1)) + ": " + name_datas.ball_func_name[i].ball_func_name[j]);

                    ball_node.Nodes.Add("Order: " + ball_datas.ball_order_datas[i].order[j]);
                    ball_node.Nodes.Add("Control: [" + my_Bytes_Text(ball_info.ctrl_data) + "]");

                    for (int k = 0; k < Constants.BALL_FUNCTION_DIRECTION_NUM; k++)
                    {
                        ball_node.Nodes.Add("Direction " + (k + 1) + ": [" + my_Bytes_Text(ball_info.dir_data[k].data) + "]");
                    }

                    Add_LED_Node(ball_node, base_func_led_infos.pro_led_info[i].ball_func_led_info[j]);
                }
            }

            foreach (TreeNode node in setting_tree_view.Nodes)
            {
                node.Expand();
            }

            setting_tree_view.EndUpdate();
        }

        /// <summary>
        /// Adds a node for an LED colour, coloured with its preview colour.
        /// </summary>
        private void Add_LED_Node(TreeNode p_parent, STR_LED_INFO p_led_info)
        {
            int[] led_rgb = { p_led_info.LED_RGB_duty[0], p_led_info.LED_RGB_duty[1], p_led_info.LED_RGB_duty[2] };
            int[] preview_rgb = new int[Constants.LED_RGB_COLOR_NUM];
            int alpha;

            TreeNode led_node = p_parent.Nodes.Add(string.Format("{0}  {1}: {2}  {3}: {4}  {5}: {6}  {7}: {8}",
                Resources.LED_COLOR_SETTING_TITLE,
                Resources.LED_COLOR_SETTING_R, led_rgb[0],
                Resources.LED_COLOR_SETTING_G, led_rgb[1],
                Resources.LED_COLOR_SETTING_B, led_rgb[2],
                Resources.LED_BRIGHTNESS_TITLE, p_led_info.LED_brightness_level));

            if (CommonFunc.my_LED_RGB_to_Preview_RGB(led_rgb, preview_rgb, out alpha) == 0)
            {
                led_node.BackColor = Color.FromArgb(alpha, preview_rgb[0], preview_rgb[1], preview_rgb[2]);
                led_node.ForeColor = (led_node.BackColor.GetBrightness() < 0.5f) ? Color.White : Color.Black;
            }
        }

        private static string my_Bytes_Text(byte[] p_data)
        {
            return string.Join(" ", p_data);
        }
    }
}
