using System;
using System.Windows.Forms;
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

        public Form1()
        {
            InitializeComponent();

            this.Text = Resources.APPLICATION_NAME;
        }
    }
}
