/*
 * Turns raw EEPROM byte images read from the device into the caller's settings structures, and
 * tracks a request, in-progress and complete status for each settings area for reads and for
 * writes. The constant block maps the EEPROM into base info, switch info, ball info and name
 * areas, and also lays out a second flash map. Each Set_Eeprom_Read_* method takes an ArrayList
 * holding exactly one area, indexes it relative to that area's start address, copies the bytes
 * into ref structures and replaces out-of-range values with fallbacks. The status flags only move
 * along NA or COMP, then RQ, then READING or WRITTING, then COMP, with NA reachable from any
 * state; a Get method reads a flag back and a Clear method resets several flags at once by bit
 * mask. A one-second timer started in the constructor only prints the time to the console.
 */
using System;
using System.Collections;
using System.Text;
using System.Timers;
using System.IO.Ports;
using System.Windows.Forms;

namespace TracXcroll
{
    /// <summary>
    /// Keeps only status flags, a timer and a per-channel duty limit table; the settings structures
    /// and byte lists belong to the caller and are handed to every read method.
    /// </summary>
    class EepromControl
    {
        #region "定数"
        /// <summary>
        /// Equals E2P_SECTOR_NUM × E2P_SECTOR_SIZE (256 × 32 = 8192); every area below ends inside
        /// this range, the last name byte being at 3072 + 4864 − 1 = 7935.
        /// </summary>
        public const uint E2P_TOTAL_SIZE				= 8192;	/* E2PROM最大サイズ */
        public const uint E2P_SECTOR_NUM				= 256;	/* E2PROM最大数 */
        public const uint E2P_SECTOR_SIZE				= 32;	/* E2PROM1ｾｸﾀ ｻｲｽﾞ */

        /// <summary>
        /// Both transfer sizes equal E2P_SECTOR_SIZE, so one transfer unit is the same 32 bytes as
        /// one sector.
        /// </summary>
        public const uint E2P_USB_READ_DATA_SIZE		= 32;	/* USB通信でやり取りするﾃﾞｰﾀ数 */
        public const uint E2P_USB_WRITE_DATA_SIZE		= 32;	/* USB通信でやり取りするﾃﾞｰﾀ数 */

        /// <summary>
        /// Count that Set_Eeprom_Read_Base_Info requires of its list; the list covers EEPROM
        /// addresses 64 to 255, ending where E2P_ADR_SW_INFO begins.
        /// </summary>
        public const int E2P_BASE_INFO_AREA_ALL_SIZE		= 192;			/* 基本情報ｴﾘｱｻｲｽﾞ */
        
        /// <summary>
        /// List index 0 of the base-info list is this address, so each EEPROM address in the area
        /// becomes a list index by subtracting 64.
        /// </summary>
        public const int E2P_ADR_BASE_INFO			= 64;			/* 共通設定情報ｴﾘｱ ｱﾄﾞﾚｽ */
        public const int E2P_BASE_INFO_AREA_SIZE		= 16;			/* 共通設定情報ｴﾘｱ ｻｲｽﾞ */

        /// <summary>
        /// Lands at list index 80 − 64 = 16; the 32-byte area holds 32 / 4 = 8 records of four
        /// bytes each: R, G and B duty and a brightness level.
        /// </summary>
        public const int E2P_ADR_BASE_PRO_LED_INFO		= 80;			/* ﾌﾟﾛﾌｧｲﾙ切替LED情報ｴﾘｱ ｱﾄﾞﾚｽ */
        public const int E2P_BASE_PRO_LED_INFO_SIZE		= 4;			/* ﾌﾟﾛﾌｧｲﾙ切替LED情報ｴﾘｱ ｻｲｽﾞ */
        public const int E2P_BASE_PRO_LED_INFOS_AREA_SIZE	= 32;			/* ﾌﾟﾛﾌｧｲﾙ切替LED情報ｴﾘｱ ｻｲｽﾞ(全体) */

        /// <summary>
        /// Lands at list index 128 − 64 = 64; the reader steps by E2P_BASE_INFO_AREA_SIZE (16) per
        /// profile and by 4 per function, so the 96-byte area holds six 16-byte profile blocks.
        /// </summary>
        public const int E2P_ADR_BASE_FUN_LED_INFO		= 128;			/* 機能切替LED情報ｴﾘｱ ｱﾄﾞﾚｽ */
        public const int E2P_BASE_FUN_LED_INFO_SIZE		= 4;			/* 機能切替LED情報ｴﾘｱ ｻｲｽﾞ */
        public const int E2P_BASE_FUN_LED_INFOS_AREA_SIZE = 96;			/* 機能切替LED情報ｴﾘｱ ｻｲｽﾞ(全体) */

        /// <summary>
        /// Offsets 0 to 10 index the first bytes of the base-info list directly, and each value
        /// read through them gets its own range check.
        /// </summary>
        public const int E2P_OFSET_BASE_LED_MODE						= 0;	/* LED設定ｵﾌｾｯﾄ */
        public const int E2P_OFSET_BASE_LED_OFF_TIME					= 1;	/* LED設定ｵﾌｾｯﾄ */
        public const int E2P_OFSET_BASE_LED_SLEEP						= 2;	/* LED設定ｵﾌｾｯﾄ */
        public const int E2P_OFSET_BASE_LED_LIGHT_TYPE					= 3;	/* LED設定ｵﾌｾｯﾄ */
        public const int E2P_OFSET_BASE_LED_LIGHT_FUNC_TYPE				= 4;	/* LED設定ｵﾌｾｯﾄ */
        public const int E2P_OFSET_BASE_TOP_LED_ONOFF_FLAG			= 5;	/* LED設定ｵﾌｾｯﾄ */
        public const int E2P_OFSET_BASE_TOP_LED_BRIGHTNESS_LV		= 6;	/* LED設定ｵﾌｾｯﾄ */
        public const int E2P_OFSET_BASE_XY_SWAP						= 7;	/* XY軸情報ｵﾌｾｯﾄ */
        public const int E2P_OFSET_BASE_X_REVERSE					= 8;	/* XY軸情報ｵﾌｾｯﾄ */
        public const int E2P_OFSET_BASE_Y_REVERSE					= 9;	/* XY軸情報ｵﾌｾｯﾄ */
        public const int E2P_OFSET_BASE_1ST_2ND_SWAP				= 10;	/* 1st2ndｵﾌｾｯﾄ */

        /// <summary>
        /// These offsets apply inside each 4-byte LED record; RGB_DUTY and R_DUTY share offset 0,
        /// and the reader uses positions 0, 1 and 2 as R, G and B to pick the matching limit in
        /// my_LED_Duty_Max.
        /// </summary>
        public const int E2P_OFSET_BASE_LED_RGB_DUTY				= 0;	/* RGB好きな色モード(99999999以上の数値を格納する際に使用)ｵﾌｾｯﾄ */
        public const int E2P_OFSET_BASE_LED_R_DUTY					= 0;	/* RGB好きな色モードのRDUTY */
        public const int E2P_OFSET_BASE_LED_G_DUTY					= 1;	/* RGB好きな色モードのGDUTY */
        public const int E2P_OFSET_BASE_LED_B_DUTY					= 2;	/* RGB好きな色モードのBDUTY */
        public const int E2P_OFSET_BASE_LED_BRIGHTNESS_LV			= 3;	/* LED明るさレベル */

        /* E2Pｲﾝﾌｫ記憶ｴﾘｱ */

        public const int E2P_SW_INFO_AREA_ALL_SIZE		= 1504;			/* SW押し替え情報ｴﾘｱｻｲｽﾞ */
        
        /// <summary>
        /// List index 0 of the switch list is this address; each profile block is 208 bytes, of
        /// which 20 switch records × 10 bytes use the first 200.
        /// </summary>
        public const int E2P_ADR_SW_INFO			= 256;			/* SW押し替え情報ｴﾘｱ ｱﾄﾞﾚｽ */
        public const int E2P_SW_INFO_AREA_SIZE			= 208;			/* SW押し替え情報ｴﾘｱ ｻｲｽﾞ */
        public const int E2P_SW_INFO_SW_DATA_SIZE		= 10;			/* SW押し替え情報ｴﾘｱ ｻｲｽﾞ */

        /// <summary>
        /// Each switch's offset is 10 × (switch number − 1), e.g. SW7 at 60; the reader computes
        /// the same value as E2P_SW_INFO_SW_DATA_SIZE × j rather than using these names.
        /// </summary>
        public const int E2P_OFSET_SW_INFO_SW_DATA_TOP			= 0;	/* SW押し替え情報ｵﾌｾｯﾄ */
        public const int E2P_OFSET_SW_INFO_SW1_DATA_TOP			= 0;	/* SW押し替え情報ｵﾌｾｯﾄ */
        public const int E2P_OFSET_SW_INFO_SW2_DATA_TOP			= 10;	/* SW押し替え情報ｵﾌｾｯﾄ */
        public const int E2P_OFSET_SW_INFO_SW3_DATA_TOP			= 20;	/* SW押し替え情報ｵﾌｾｯﾄ */
        public const int E2P_OFSET_SW_INFO_SW4_DATA_TOP			= 30;	/* SW押し替え情報ｵﾌｾｯﾄ */
        public const int E2P_OFSET_SW_INFO_SW5_DATA_TOP			= 40;	/* SW押し替え情報ｵﾌｾｯﾄ */
        public const int E2P_OFSET_SW_INFO_SW6_DATA_TOP			= 50;	/* SW押し替え情報ｵﾌｾｯﾄ */
        public const int E2P_OFSET_SW_INFO_SW7_DATA_TOP			= 60;	/* SW押し替え情報ｵﾌｾｯﾄ */
        public const int E2P_OFSET_SW_INFO_SW8_DATA_TOP			= 70;	/* SW押し替え情報ｵﾌｾｯﾄ */
        public const int E2P_OFSET_SW_INFO_SW9_DATA_TOP			= 80;	/* SW押し替え情報ｵﾌｾｯﾄ */
        public const int E2P_OFSET_SW_INFO_SW10_DATA_TOP		= 90;	/* SW押し替え情報ｵﾌｾｯﾄ */
        public const int E2P_OFSET_SW_INFO_SW11_DATA_TOP		= 100;	/* SW押し替え情報ｵﾌｾｯﾄ */
        public const int E2P_OFSET_SW_INFO_SW12_DATA_TOP		= 110;	/* SW押し替え情報ｵﾌｾｯﾄ */
        public const int E2P_OFSET_SW_INFO_SW13_DATA_TOP		= 120;	/* SW押し替え情報ｵﾌｾｯﾄ */
        public const int E2P_OFSET_SW_INFO_SW14_DATA_TOP		= 130;	/* SW押し替え情報ｵﾌｾｯﾄ */
        public const int E2P_OFSET_SW_INFO_SW15_DATA_TOP		= 140;	/* SW押し替え情報ｵﾌｾｯﾄ */
        public const int E2P_OFSET_SW_INFO_SW16_DATA_TOP		= 150;	/* SW押し替え情報ｵﾌｾｯﾄ */
        public const int E2P_OFSET_SW_INFO_SW17_DATA_TOP		= 160;	/* SW押し替え情報ｵﾌｾｯﾄ */
        public const int E2P_OFSET_SW_INFO_SW18_DATA_TOP		= 170;	/* SW押し替え情報ｵﾌｾｯﾄ */
        public const int E2P_OFSET_SW_INFO_SW19_DATA_TOP		= 180;	/* SW押し替え情報ｵﾌｾｯﾄ */
        public const int E2P_OFSET_SW_INFO_SW20_DATA_TOP		= 190;	/* SW押し替え情報ｵﾌｾｯﾄ */

        /// <summary>
        /// Count that Set_Eeprom_Read_Ball_Info requires; 1504 + 1568 = 3072, which is exactly
        /// where the name area starts.
        /// </summary>
        public const int E2P_BALL_INFO_AREA_ALL_SIZE		= 1568;			/* 個別設定情報ｴﾘｱｻｲｽﾞ */

        public const int E2P_ADR_BALL_INFO          		= 1504;			/* 個別設定情報ｴﾘｱ ｱﾄﾞﾚｽ */
        /// <summary>
        /// The order table and the per-profile settings share this base; settings start 1536 − 1504
        /// = 32 bytes in, so the 32-byte order area holds six 4-byte orders with 8 bytes to spare.
        /// </summary>
        public const int E2P_ADR_BALL_INFO_ORDER            = 1504;
        public const int E2P_ADR_BALL_INFO_BALL_SETTING     = 1536;
        public const int E2P_BALL_INFO_AREA_ORDER_SIZE		= 4;			/* 個別設定順番情報ｴﾘｱサイズ */
        public const int E2P_BALL_INFO_AREA_ORDER_AREA_SIZE = 32;           /* プロファイル切替毎のサイズ */
        /// <summary>
        /// 1536 = 6 profiles × E2P_BALL_INFO_PROFILE_DATA_SIZE (256), and 256 = 4 functions × 64;
        /// together with the 32-byte order area this gives exactly 1568.
        /// </summary>
        public const int E2P_BALL_INFO_AREA_BALL_SETTING_SIZE = 1536;       /* 個別設定ｴﾘｱサイズ */

        /// <summary>
        /// Inside each 64-byte function block the 16 control bytes come first, then four 10-byte
        /// direction records from offset 16, so 56 bytes are read and the last 8 are not.
        /// </summary>
        public const int E2P_BALL_INFO_CTRL_DATA_SIZE		= 16;			/* 個別設定情報ｴﾘｱ ｻｲｽﾞ */
        public const int E2P_BALL_INFO_BALL_DATA_SIZE		= 10;
        public const int E2P_BALL_INFO_FUNC_DATA_SIZE		= 64;			/* 個別設定情報ｴﾘｱ 機能数ｻｲｽﾞ */
        public const int E2P_BALL_INFO_PROFILE_DATA_SIZE    = 256;			/* 個別設定情報ｴﾘｱ 機能数ｻｲｽﾞ × プロファイル数 */

        public const int E2P_OFSET_BALL_INFO_CTRL_DATA_TOP			= 0;	/* 個別設定情報ﾃﾞｰﾀｵﾌｾｯﾄ */
        public const int E2P_OFSET_BALL_INFO_DIR_DATA_TOP       	= 16;	/* 個別設定情報方向ﾃﾞｰﾀｵﾌｾｯﾄ */ 

        public const int E2P_NAME_INFO_AREA_ALL_SIZE				= 4864;  /* 名前情報ｴﾘｱｻｲｽﾞ */
        
        /// <summary>
        /// List index 0 of the name list is this address; sub-area indexes are the differences from
        /// it, e.g. switch name data at 3328 − 3072 = 256.
        /// </summary>
        public const int E2P_ADR_NAME_INFO				= 3072;  /* 名前情報ｴﾘｱ ｱﾄﾞﾚｽ */
        public const int E2P_ADR_NAME_HEADER_INFO				= 3072;  /* 名前情報ﾍｯﾀﾞ領域 ｱﾄﾞﾚｽ */
        public const int E2P_ADR_NAME_HEADER_SW_TOP				= 3072;  /* SW1～10情報名前ﾍｯﾀﾞ領域 ｱﾄﾞﾚｽ */
        /// <summary>
        /// 3216 − 3072 = 144 = 6 × 24, so the ball-function length bytes follow directly after six
        /// 24-byte switch-name headers.
        /// </summary>
        public const int E2P_ADR_NAME_HEADER_BALL_FUNC_TOP				= 3216;  /* ﾎﾞｰﾙ機能情報名前ﾍｯﾀﾞ領域 ｱﾄﾞﾚｽ */
        public const int E2P_ADR_NAME_DATA_INFO				= 3328;  /* 名前情報ﾃﾞｰﾀ領域 ｱﾄﾞﾚｽ */
        public const int E2P_ADR_NAME_DATA_SW_TOP				= 3328;  /* SW1～10情報名前ﾃﾞｰﾀ領域 ｱﾄﾞﾚｽ */
        /// <summary>
        /// Switch name data runs from 3328 to 3328 + 6 × 640 = 7168, which is exactly where
        /// ball-function name data starts; that sub-area ends at 7168 + 6 × 128 = 7936.
        /// </summary>
        public const int E2P_ADR_NAME_DATA_BALL_FUNC_TOP				= 7168;  /* ﾎﾞｰﾙ機能情報名前ﾃﾞｰﾀ領域 ｱﾄﾞﾚｽ */
        /// <summary>
        /// Each profile header reserves 24 bytes, but only 20 one-byte name lengths are read from
        /// it.
        /// </summary>
        public const int E2P_NAME_HEADER_INFO_SW_DATA_SIZE		= 24;			/* SW1～10情報名前ﾍｯﾀﾞﾃﾞｰﾀｻｲｽﾞ */
        public const int E2P_NAME_HEADER_INFO_BALL_FUNC_DATA_SIZE		= 4;			/* ﾎﾞｰﾙ機能情報名前ﾍｯﾀﾞﾃﾞｰﾀｻｲｽﾞ */
        /// <summary>
        /// Each name slot is 32 bytes; 640 = 20 × 32 for switch names and 128 = 4 × 32 for
        /// ball-function names.
        /// </summary>
        public const int E2P_NAME_DATA_INFO_DATA_SIZE		= 32;			/* SW1～10情報名前ﾃﾞｰﾀｻｲｽﾞ */
        public const int E2P_NAME_DATA_INFO_SW_PROFILE_DATA_SIZE		= 640;			/* SW1～10名称情報 20個分のSWﾃﾞｰﾀｻｲｽﾞ */
        public const int E2P_NAME_DATA_INFO_BALL_FUNC_PROFILE_DATA_SIZE		= 128;			/* ﾎﾞｰﾙ機能情報 4個分のﾎﾞｰﾙﾃﾞｰﾀｻｲｽﾞ */
        public const int E2P_NAME_DATA_MAX_SIZE		= 32;			/* SW1～10名称情報 1個分のSWﾃﾞｰﾀｻｲｽﾞ */

        public const int E2P_OFSET_NAME_INFODATA_TOP			= 0;	/* ﾎﾞｰﾙ機能名称ﾃﾞｰﾀｵﾌｾｯﾄ */

        /// <summary>
        /// Type codes are single bits so the Clear methods can take several OR'd together, while
        /// the Set and Get status methods match exactly one value.
        /// </summary>
        public const uint E2P_READ_TYPE_BASE_SETTING	 	= 0x00000001;	/* 基本項目設定 読み込み */
        public const uint E2P_READ_TYPE_SW_SETTING	 		= 0x00000002;	/* SW設定 読み込み */
        public const uint E2P_READ_TYPE_BALL_SETTING	 	= 0x00000004;	/* 機能設定 読み込み */
        public const uint E2P_READ_TYPE_NAME_INFO	 		= 0x00000008;	/* 名称	読み込み */

        public const uint E2P_WRITE_TYPE_BASE_SETTING	 	= 0x00000001;	/* 基本項目設定 書き込み */
        public const uint E2P_WRITE_TYPE_SW_SETTING	 		= 0x00000002;	/* SW設定 書き込み */
        public const uint E2P_WRITE_TYPE_BALL_SETTING	 	= 0x00000004;	/* 機能設定 書き込み */
        public const uint E2P_WRITE_TYPE_NAME_INFO	 		= 0x00000008;	/* 名称設定 書き込み */

        /// <summary>
        /// The status values are distinct bits, but each flag holds only one at a time; the only
        /// forward path is NA or COMP to RQ, to READING, to COMP.
        /// </summary>
        public const byte E2P_READ_STATUS_NA				= 0x00;	/* READ　N/A */
        public const byte E2P_READ_STATUS_RQ				= 0x01;	/* READ　要求 */
        public const byte E2P_READ_STATUS_READING			= 0x02;	/* READ　中 */
        public const byte E2P_READ_STATUS_COMP				= 0x04;	/* READ　完了 */

        public const byte E2P_WRITE_STATUS_NA				= 0x00;	/* WRITE　N/A */
        public const byte E2P_WRITE_STATUS_RQ				= 0x01;	/* WRITE　要求 */
        public const byte E2P_WRITE_STATUS_WRITTING			= 0x02;	/* WRITE　中 */
        public const byte E2P_WRITE_STATUS_COMP				= 0x04;	/* WRITE　完了 */

        /* E2Pｲﾝﾌｫ記憶ｴﾘｱ */
        #endregion "定数"

        #region "定数"
        /* TOP */
        public const int FM_ADR_FUNCTION_SETTING						= 0x00000100;		/* 機能設定情報記憶ｴﾘｱ先頭(top)ｱﾄﾞﾚｽ */
        public const int FM_ADR_FUNCTION_SETTING_NAME					= 0x00000600;		/* 機能名称情報記憶ｴﾘｱ先頭(top)ｱﾄﾞﾚｽ */
        public const int FM_FUNCTION_SETTING_AREA_SIZE					= 0x00000800;		/* 機能設定情報記憶ｴﾘｱｻｲｽﾞ(機能名定義なし) */
        public const int FM_ADR_ENCODER_SCRIPT_SETTING					= 0x00000A00;		/* ｴﾝｺｰﾀﾞｽｸﾘﾌﾟﾄ設定情報記憶ｴﾘｱ先頭(top)ｱﾄﾞﾚｽ */
        /* ｴﾝｺｰﾀﾞｽｸﾘﾌﾟﾄ名称情報は「機能名称情報記憶ｴﾘｱ先頭(top)ｱﾄﾞﾚｽ」内に領域を確保 */
        public const int FM_ENCODER_SCRIPT_SETTING_AREA_SIZE			= 0x00000090;		/* ｴﾝｺｰﾀﾞｽｸﾘﾌﾟﾄ設定情報記憶ｴﾘｱｻｲｽﾞ ※ﾌｪｰﾙｾｰﾌ待ちの為の96BYTE確保(MAX40SP8(5+32)) */
        public const int FM_ADR_SW_FUNCTION_SETTING						= 0x00000B00;		/* SW機能記憶ｴﾘｱ先頭(top)ｱﾄﾞﾚｽ */
        public const int FM_SW_FUNCTION_SETTING_AREA_SIZE				= 0x00000108;		/* SW機能記憶ｴﾘｱｻｲｽﾞ(SW機能名称はそれぞれの機能名記憶ｴﾘｱに記憶) */
        public const int FM_ADR_SCRIPT_INFO								= 0x00010000;		/* ｽｸﾘﾌﾟﾄ記憶ｴﾘｱ ｽｸﾘﾌﾟﾄより格納するｳｨﾝﾄﾞｳ(window)情報ﾃﾞｰﾀ記憶ｴﾘｱ先頭ｱﾄﾞﾚｽ */
        /// <summary>
        /// 0xD490 = 54416 = FM_SCRIPT_INFO_DATA_ST_ADR (16) + 200 × FM_SCRIPT_INFO_DATA_SIZE (272).
        /// </summary>
        public const int FM_SCRIPT_INFO_AREA_SIZE						= 0x0000D490;		/* ｽｸﾘﾌﾟﾄ記憶ｴﾘｱ ｽｸﾘﾌﾟﾄより格納するｳｨﾝﾄﾞｳ(window)情報ﾃﾞｰﾀ記憶ｴﾘｱｻｲｽﾞ */
        public const int FM_ADR_SCRIPT_DATA								= 0x00020000;		/* ｽｸﾘﾌﾟﾄ記憶ｴﾘｱ ｽｸﾘﾌﾟﾄﾃﾞｰﾀ記憶ｴﾘｱ先頭 */
        /// <summary>
        /// 0x1E0000 = 30 × 0x10000, matching FM_SCRIPT_DATA_SECTOR_NUM (0x1E = 30) blocks of 64
        /// KiB.
        /// </summary>
        public const int FM_SCRIPT_DATA_AREA_SIZE						= 0x001E0000;		/* ｽｸﾘﾌﾟﾄ記憶ｴﾘｱ ｽｸﾘﾌﾟﾄﾃﾞｰﾀ記憶ｴﾘｱｻｲｽﾞ */
        public const int FM_SCRIPT_DATA_SECTOR_NUM						= 0x0000001E;		/* ｽｸﾘﾌﾟﾄ記憶ｴﾘｱ ｽｸﾘﾌﾟﾄﾃﾞｰﾀ記憶ｴﾘｱｾｸﾀ数 */
        public const int FM_SCRIPT_DATA_NUM_PER_SECTOR					= 0x00000007;		/* ｽｸﾘﾌﾟﾄ記憶ｴﾘｱ ｽｸﾘﾌﾟﾄﾃﾞｰﾀ記憶ｴﾘｱ1ｾｸﾀの保存可能ｽｸﾘﾌﾟﾄ数 */
        /// <summary>
        /// 0x2492 = 9362, and 7 × 9362 = 65534 fits in one 0x10000-byte block, matching
        /// FM_SCRIPT_DATA_NUM_PER_SECTOR.
        /// </summary>
        public const int FM_SCRIPT_DATA_MAX_SIZE						= 0x00002492;		/* ｽｸﾘﾌﾟﾄ記憶ｴﾘｱ ｽｸﾘﾌﾟﾄﾃﾞｰﾀ記憶ｴﾘｱ1ｽｸﾘﾌﾟﾄ最大ｻｲｽﾞ */
        /* OFFSET */
        /* 基本設定 */
        public const int FM_BASE_SETTING_ST_ADR							= 0;				/* 基本設定ｻｲｽﾞ 基本設定先頭ｱﾄﾞﾚｽ */
        /// <summary>
        /// Only offsets 0 to 5 of these 8 bytes have names.
        /// </summary>
        public const int FM_BASE_SETTING_SIZE							= 8;				/* 基本設定ｻｲｽﾞ 基本設定ｻｲｽﾞ */
        public const int FM_OFSET_BASE_MODE								= 0;				/* 基本設定ｵﾌｾｯﾄ モード＋LED消灯設定 */
        public const int FM_OFSET_BASE_LED_SLEEP						= 1;				/* 基本設定ｵﾌｾｯﾄ LED休止モード */
        public const int FM_OFSET_BASE_LED_LIGHT_MODE					= 2;				/* 基本設定ｵﾌｾｯﾄ LED発光モード */
        public const int FM_OFSET_BASE_LED_LIGHT_FUNC					= 3;				/* 基本設定ｵﾌｾｯﾄ LED機能切替モード */
        public const int FM_OFSET_BASE_LED_OFF_TIME						= 4;				/* 基本設定ｵﾌｾｯﾄ LED消灯時間 */
        public const int FM_OFSET_BASE_ENCODER_TYPEMATIC				= 5;				/* 基本設定ｵﾌｾｯﾄ ｴﾝｺｰﾀﾞの連続入力が正逆回転するか否か */
        /* 基本モード設定 */
        public const int FM_BASE_MODE_SETTING_ST_ADR					= 16;				/* 基本モード設定ｻｲｽﾞ 基本モード設定先頭ｱﾄﾞﾚｽ */
        public const int FM_BASE_MODE_SETTING_SIZE						= 32;				/* 基本モード設定ｻｲｽﾞ 基本モード設定ｻｲｽﾞ */
        public const int FM_OFSET_BASE_SW1_SCRIPT_NO					= 0;				/* 基本モード設定ｵﾌｾｯﾄ SW1ｽｸﾘﾌﾟﾄ番号 */
        public const int FM_OFSET_BASE_SW2_SCRIPT_NO					= 1;				/* 基本モード設定ｵﾌｾｯﾄ SW2ｽｸﾘﾌﾟﾄ番号 */
        public const int FM_OFSET_BASE_SW3_SCRIPT_NO					= 2;				/* 基本モード設定ｵﾌｾｯﾄ SW3ｽｸﾘﾌﾟﾄ番号 */
        public const int FM_OFSET_BASE_SW4_SCRIPT_NO					= 3;				/* 基本モード設定ｵﾌｾｯﾄ SW4ｽｸﾘﾌﾟﾄ番号 */
        public const int FM_OFSET_BASE_SW5_SCRIPT_NO					= 4;				/* 基本モード設定ｵﾌｾｯﾄ SW5ｽｸﾘﾌﾟﾄ番号 */
        public const int FM_OFSET_BASE_SW6_SCRIPT_NO					= 5;				/* 基本モード設定ｵﾌｾｯﾄ SW6ｽｸﾘﾌﾟﾄ番号 */
        public const int FM_OFSET_BASE_SW7_SCRIPT_NO					= 6;				/* 基本モード設定ｵﾌｾｯﾄ SW7ｽｸﾘﾌﾟﾄ番号 */
        public const int FM_OFSET_BASE_SW8_SCRIPT_NO					= 7;				/* 基本モード設定ｵﾌｾｯﾄ SW8ｽｸﾘﾌﾟﾄ番号 */
        public const int FM_OFSET_BASE_SW9_SCRIPT_NO					= 8;				/* 基本モード設定ｵﾌｾｯﾄ SW9ｽｸﾘﾌﾟﾄ番号 */
        public const int FM_OFSET_BASE_SW10_SCRIPT_NO					= 9;				/* 基本モード設定ｵﾌｾｯﾄ SW10ｽｸﾘﾌﾟﾄ番号 */
        public const int FM_OFSET_BASE_SW11_SCRIPT_NO					= 10;				/* 基本モード設定ｵﾌｾｯﾄ SW11ｽｸﾘﾌﾟﾄ番号 */
        public const int FM_OFSET_BASE_SW1_SP_FUNC_NO					= 11;				/* 基本モード設定ｵﾌｾｯﾄ SW1特別機能(0：全て、1：動作、2：切替のみ)番号 */
        public const int FM_OFSET_BASE_SW2_SP_FUNC_NO					= 12;				/* 基本モード設定ｵﾌｾｯﾄ SW2特別機能(0：全て、1：動作、2：切替のみ)番号 */
        public const int FM_OFSET_BASE_SW3_SP_FUNC_NO					= 13;				/* 基本モード設定ｵﾌｾｯﾄ SW3特別機能(0：全て、1：動作、2：切替のみ)番号 */
        public const int FM_OFSET_BASE_SW4_SP_FUNC_NO					= 14;				/* 基本モード設定ｵﾌｾｯﾄ SW4特別機能(0：全て、1：動作、2：切替のみ)番号 */
        public const int FM_OFSET_BASE_SW5_SP_FUNC_NO					= 15;				/* 基本モード設定ｵﾌｾｯﾄ SW5特別機能(0：全て、1：動作、2：切替のみ)番号 */
        public const int FM_OFSET_BASE_SW6_SP_FUNC_NO					= 16;				/* 基本モード設定ｵﾌｾｯﾄ SW6特別機能(0：全て、1：動作、2：切替のみ)番号 */
        public const int FM_OFSET_BASE_SW7_SP_FUNC_NO					= 17;				/* 基本モード設定ｵﾌｾｯﾄ SW7特別機能(0：全て、1：動作、2：切替のみ)番号 */
        public const int FM_OFSET_BASE_SW8_SP_FUNC_NO					= 18;				/* 基本モード設定ｵﾌｾｯﾄ SW8特別機能(0：全て、1：動作、2：切替のみ)番号 */
        public const int FM_OFSET_BASE_SW9_SP_FUNC_NO					= 19;				/* 基本モード設定ｵﾌｾｯﾄ SW9特別機能(0：全て、1：動作、2：切替のみ)番号 */
        public const int FM_OFSET_BASE_SW10_SP_FUNC_NO					= 20;				/* 基本モード設定ｵﾌｾｯﾄ SW10特別機能(0：全て、1：動作、2：切替のみ)番号 */
        public const int FM_OFSET_BASE_SW11_SP_FUNC_NO					= 21;				/* 基本モード設定ｵﾌｾｯﾄ SW11特別機能(0：全て、1：動作、2：切替のみ)番号 */
        public const int FM_OFSET_BASE_ENCODER_DEFAULT					= 22;				/* 基本モード設定ｵﾌｾｯﾄ ｴﾝｺｰﾀﾞｰの初期値(0 ～ 3) */
        public const int FM_OFSET_BASE_LED_COLOR_NO						= 23;				/* 基本モード設定ｵﾌｾｯﾄ 好きな色番号 */
        public const int FM_OFSET_BASE_LED_DETAIL_FLAG					= 24;				/* 基本モード設定ｵﾌｾｯﾄ 詳細設定ﾌﾗｸﾞ */
        /// <summary>
        /// RGB_DUTY and R_DUTY are the same offset, with G and B following at 26 and 27.
        /// </summary>
        public const int FM_OFSET_BASE_LED_RGB_DUTY						= 25;				/* RGB好きな色モード(99999999以上の数値を格納する際に使用)ｵﾌｾｯﾄ */
        public const int FM_OFSET_BASE_LED_R_DUTY						= 25;				/* 基本モード設定ｵﾌｾｯﾄ 好きな色[R]DUTY */
        public const int FM_OFSET_BASE_LED_G_DUTY						= 26;				/* 基本モード設定ｵﾌｾｯﾄ 好きな色[G]DUTY */
        public const int FM_OFSET_BASE_LED_B_DUTY						= 27;				/* 基本モード設定ｵﾌｾｯﾄ 好きな色[B]DUTY */
        public const int FM_OFSET_BASE_LED_BRIGHTNESS_LEVEL				= 28;				/* 基本モード設定ｵﾌｾｯﾄ ﾌﾟﾛﾌｧｲﾙ明るさﾚﾍﾞﾙ */
        /* 機能設定 */
        public const int FM_FUNCTION_SETTING_ST_ADR						= 256;				/* 機能設定ｻｲｽﾞ 機能設定先頭ｱﾄﾞﾚｽ */
        /// <summary>
        /// 96 = 4 × FM_FUNCTION_SETTING_SIZE_FUNC (24); inside each 24-byte block the two 8-byte
        /// data fields sit at 0 and 8, then colour, flag, RGB and brightness bytes at 16 to 21.
        /// </summary>
        public const int FM_FUNCTION_SETTING_SIZE_MODE					= 96;				/* 機能設定ｻｲｽﾞ 機能設定 更新系ｻｲｽﾞ */
        public const int FM_FUNCTION_SETTING_SIZE_FUNC					= 24;				/* 機能設定ｻｲｽﾞ 機能設定 機能名系ｻｲｽﾞ */
        public const int FM_OFSET_FUNCTION_CW_DATA_TOP					= 0;				/* 機能設定ﾃﾞｰﾀｻｲｽﾞｵﾌｾｯﾄ [CW](回転：時計回り又は方向：入力 方向機能では使用しない) */
        public const int FM_OFSET_FUNCTION_CCW_DATA_TOP					= 8;				/* 機能設定ﾃﾞｰﾀｻｲｽﾞｵﾌｾｯﾄ [CCW](回転：反時計回り又は集約方向機能で出力(LC700,800モード時は、ﾌﾟﾗｽ又はﾏｲﾅｽの場合と、ﾌﾟﾗｽ(1個)ﾏｲﾅｽ(1個)の2種類あり)又は方向：出力) */
        public const int FM_OFSET_FUNCTION_DATA_SIZE					= 8;				/* 機能設定ﾃﾞｰﾀｻｲｽﾞｵﾌｾｯﾄ/1ﾌﾟﾛﾌｧｲﾙｻｲｽﾞ */
        public const int FM_OFSET_FUNCTION_LED_COLOR_NO					= 16;				/* 機能設定ﾃﾞｰﾀｻｲｽﾞｵﾌｾｯﾄ 好きな色番号 */
        public const int FM_OFSET_FUNCTION_LED_DETAIL_FLAG				= 17;				/* 機能設定ﾃﾞｰﾀｻｲｽﾞｵﾌｾｯﾄ 詳細設定ﾌﾗｸﾞ */
        public const int FM_OFSET_FUNCTION_LED_RGB_DUTY_TOP				= 18;				/* 機能設定ﾃﾞｰﾀｻｲｽﾞｵﾌｾｯﾄ 好きな色情報先頭ｵﾌｾｯﾄ */
        public const int FM_OFSET_FUNCTION_LED_R_DUTY					= 18;				/* 機能設定ﾃﾞｰﾀｻｲｽﾞｵﾌｾｯﾄ 好きな色[R]DUTY */
        public const int FM_OFSET_FUNCTION_LED_G_DUTY					= 19;				/* 機能設定ﾃﾞｰﾀｻｲｽﾞｵﾌｾｯﾄ 好きな色[G]DUTY */
        public const int FM_OFSET_FUNCTION_LED_B_DUTY					= 20;				/* 機能設定ﾃﾞｰﾀｻｲｽﾞｵﾌｾｯﾄ 好きな色[B]DUTY */
        public const int FM_OFSET_FUNCTION_LED_BRIGHTNESS_LEVEL			= 21;				/* 機能設定ﾃﾞｰﾀｻｲｽﾞｵﾌｾｯﾄ ﾌﾟﾛﾌｧｲﾙ明るさﾚﾍﾞﾙ */
        /* 機能名称設定 */
        public const int FM_FUNCTION_NAME_ST_ADR						= 1536;				/* 機能名称設定ｻｲｽﾞ 機能名称設定先頭ｱﾄﾞﾚｽ */
        /// <summary>
        /// Each 64-byte name record has a length byte at offset 0 and up to 63 name bytes from
        /// offset 1, so 1 + 63 = 64.
        /// </summary>
        public const int FM_FUNCTION_NAME_ST_SIZE						= 64;				/* 機能名称設定ｻｲｽﾞ 機能設定名称ｻｲｽﾞ */
        public const int FM_FUNCTION_NAME_MAX_SIZE						= 63;				/* 機能設定名称ﾃﾞｰﾀ文字列長MAX */
        public const int FM_OFSET_FUNCTION_NAME_SIZE					= 0;				/* 機能設定ﾃﾞｰﾀｻｲｽﾞｵﾌｾｯﾄ 機能設定名称ｻｲｽﾞ(0 ～ ）機能設定名称ﾃﾞｰﾀ文字列長MAX) */
        public const int FM_OFSET_FUNCTION_NAME_DATA					= 1;				/* 機能設定ﾃﾞｰﾀｻｲｽﾞｵﾌｾｯﾄ 機能設定名称ｻｲｽﾞ */
        /* エンコーダースクリプト設定 */
        public const int FM_ENCODER_SCRIPT_ST_ADR						= 2560;				/* ｴﾝｺｰﾀﾞｽｸﾘﾌﾟﾄ設定ｻｲｽﾞ ｴﾝｺｰﾀﾞｽｸﾘﾌﾟﾄ設定先頭ｱﾄﾞﾚｽ */
        public const int FM_ENCODER_SCRIPT_ST_SIZE						= 48;				/* ｴﾝｺｰﾀﾞｽｸﾘﾌﾟﾄ設定ｻｲｽﾞ ｴﾝｺｰﾀﾞｽｸﾘﾌﾟﾄ設定ｻｲｽﾞ */
        public const int FM_ENCODER_SCRIPT_SCRIPT_MAX_SIZE				= 32;				/* ｴﾝｺｰﾀﾞｽｸﾘﾌﾟﾄ最大数 ｴﾝｺｰﾀﾞｽｸﾘﾌﾟﾄ最大数 */		
        public const int FM_OFSET_ENCODER_SCRIPT_SCRIPT_NUM_TOP			= 0;				/* ｴﾝｺｰﾀﾞｽｸﾘﾌﾟﾄ設定ﾃﾞｰﾀｵﾌｾｯﾄ ｽｸﾘﾌﾟﾄ番号先頭ｵﾌｾｯﾄ */
        public const int FM_OFSET_ENCODER_SCRIPT_LOOP_SET_TOP			= 1;				/* ｴﾝｺｰﾀﾞｽｸﾘﾌﾟﾄ設定ﾃﾞｰﾀｵﾌｾｯﾄ ﾙｰﾌﾟ有り無し設定先頭ｵﾌｾｯﾄ */
        public const int FM_OFSET_ENCODER_SCRIPT_DATA_TOP				= 16;				/* ｴﾝｺｰﾀﾞｽｸﾘﾌﾟﾄ設定ﾃﾞｰﾀｵﾌｾｯﾄ 情報ﾃﾞｰﾀ先頭ｵﾌｾｯﾄ */
        /* SW機能設定 */
        public const int FM_ADR_APP_SW_SETTING							= 768;				/* SW設定ｻｲｽﾞ SW設定先頭ｱﾄﾞﾚｽ */
        /// <summary>
        /// 165 = 15 × 11: ten switches, one encoder switch and four encoder functions at offsets 0,
        /// 11, up to 154.
        /// </summary>
        public const int FM_APP_SW_SETTING_SIZE_DATA					= 11;				/* SW設定ｻｲｽﾞ ﾌﾟﾛﾌｧｲﾙ別1ﾃﾞｰﾀｻｲｽﾞ */
        public const int FM_APP_SW_SETTING_SIZE_MODE					= 165;				/* SW設定ｻｲｽﾞ ﾌﾟﾛﾌｧｲﾙ別全ﾃﾞｰﾀｻｲｽﾞ */
        public const int FM_OFSET_APP_SETTING_SW_DATA_TOP				= 0;				/* SW設定ﾃﾞｰﾀｻｲｽﾞｵﾌｾｯﾄ SW情報のﾌﾟﾛﾌｧｲﾙ先頭ｵﾌｾｯﾄ */
        public const int FM_OFSET_APP_SETTING_SW1_DATA_TOP				= 0;				/* SW設定ﾃﾞｰﾀｻｲｽﾞｵﾌｾｯﾄ SW1情報のﾌﾟﾛﾌｧｲﾙ先頭ｵﾌｾｯﾄ */
        public const int FM_OFSET_APP_SETTING_SW2_DATA_TOP				= 11;				/* SW設定ﾃﾞｰﾀｻｲｽﾞｵﾌｾｯﾄ SW2情報のﾌﾟﾛﾌｧｲﾙ先頭ｵﾌｾｯﾄ */
        public const int FM_OFSET_APP_SETTING_SW3_DATA_TOP				= 22;				/* SW設定ﾃﾞｰﾀｻｲｽﾞｵﾌｾｯﾄ SW3情報のﾌﾟﾛﾌｧｲﾙ先頭ｵﾌｾｯﾄ */
        public const int FM_OFSET_APP_SETTING_SW4_DATA_TOP				= 33;				/* SW設定ﾃﾞｰﾀｻｲｽﾞｵﾌｾｯﾄ SW4情報のﾌﾟﾛﾌｧｲﾙ先頭ｵﾌｾｯﾄ */
        public const int FM_OFSET_APP_SETTING_SW5_DATA_TOP				= 44;				/* SW設定ﾃﾞｰﾀｻｲｽﾞｵﾌｾｯﾄ SW5情報のﾌﾟﾛﾌｧｲﾙ先頭ｵﾌｾｯﾄ */
        public const int FM_OFSET_APP_SETTING_SW6_DATA_TOP				= 55;				/* SW設定ﾃﾞｰﾀｻｲｽﾞｵﾌｾｯﾄ SW6情報のﾌﾟﾛﾌｧｲﾙ先頭ｵﾌｾｯﾄ */
        public const int FM_OFSET_APP_SETTING_SW7_DATA_TOP				= 66;				/* SW設定ﾃﾞｰﾀｻｲｽﾞｵﾌｾｯﾄ SW7情報のﾌﾟﾛﾌｧｲﾙ先頭ｵﾌｾｯﾄ */
        public const int FM_OFSET_APP_SETTING_SW8_DATA_TOP				= 77;				/* SW設定ﾃﾞｰﾀｻｲｽﾞｵﾌｾｯﾄ SW8情報のﾌﾟﾛﾌｧｲﾙ先頭ｵﾌｾｯﾄ */
        public const int FM_OFSET_APP_SETTING_SW9_DATA_TOP				= 88;				/* SW設定ﾃﾞｰﾀｻｲｽﾞｵﾌｾｯﾄ SW9情報のﾌﾟﾛﾌｧｲﾙ先頭ｵﾌｾｯﾄ */
        public const int FM_OFSET_APP_SETTING_SW10_DATA_TOP				= 99;				/* SW設定ﾃﾞｰﾀｻｲｽﾞｵﾌｾｯﾄ SW10情報のﾌﾟﾛﾌｧｲﾙ先頭ｵﾌｾｯﾄ */
        public const int FM_OFSET_APP_SETTING_ENCSW_DATA_TOP			= 110;				/* SW設定ﾃﾞｰﾀｻｲｽﾞｵﾌｾｯﾄ ENCSW情報のﾌﾟﾛﾌｧｲﾙ先頭ｵﾌｾｯﾄ */
        public const int FM_OFSET_APP_SETTING_ENC_FUNC1_DATA_TOP		= 121;				/* SW設定ﾃﾞｰﾀｻｲｽﾞｵﾌｾｯﾄ １個目のｴﾝｺｰﾀﾞ情報のﾌﾟﾛﾌｧｲﾙ先頭ｵﾌｾｯﾄ */
        public const int FM_OFSET_APP_SETTING_ENC_FUNC2_DATA_TOP		= 132;				/* SW設定ﾃﾞｰﾀｻｲｽﾞｵﾌｾｯﾄ ２個目のｴﾝｺｰﾀﾞ情報のﾌﾟﾛﾌｧｲﾙ先頭ｵﾌｾｯﾄ */
        public const int FM_OFSET_APP_SETTING_ENC_FUNC3_DATA_TOP		= 143;				/* SW設定ﾃﾞｰﾀｻｲｽﾞｵﾌｾｯﾄ ３個目のｴﾝｺｰﾀﾞ情報のﾌﾟﾛﾌｧｲﾙ先頭ｵﾌｾｯﾄ */
        public const int FM_OFSET_APP_SETTING_ENC_FUNC4_DATA_TOP		= 154;				/* SW設定ﾃﾞｰﾀｻｲｽﾞｵﾌｾｯﾄ ４個目のｴﾝｺｰﾀﾞ情報のﾌﾟﾛﾌｧｲﾙ先頭ｵﾌｾｯﾄ */
        /* 機能設定 */
        public const int FM_ADR_APP_FUNC_SETTING						= 1280;				/* SW機能設定ｻｲｽﾞ SW機能設定先頭ｱﾄﾞﾚｽ */
        /// <summary>
        /// 40 = 4 functions × FM_APP_FUNC_SETTING_SIZE_FUNC (10), each being a 5-byte CW record
        /// followed by a 5-byte CCW record.
        /// </summary>
        public const int FM_APP_FUNC_SETTING_SIZE_DATA					= 5;				/* SW機能設定ｻｲｽﾞ ﾌﾟﾛﾌｧｲﾙ別1ﾃﾞｰﾀｻｲｽﾞ */
        public const int FM_APP_FUNC_SETTING_SIZE_FUNC					= 10;				/* SW機能設定ｻｲｽﾞ 機能別全ﾃﾞｰﾀｻｲｽﾞ */
        public const int FM_APP_FUNC_SETTING_SIZE_MODE					= 40;				/* SW機能設定ｻｲｽﾞ ﾌﾟﾛﾌｧｲﾙ別全ﾃﾞｰﾀｻｲｽﾞ */
        public const int FM_OFSET_APP_FUNC_SETTING_FUNC_DATA_TOP		= 0;				/* SW機能設定ﾃﾞｰﾀｻｲｽﾞｵﾌｾｯﾄ SW機能のﾌﾟﾛﾌｧｲﾙ先頭ｵﾌｾｯﾄ */
        public const int FM_OFSET_APP_FUNC_SETTING_FUNC1_CW_DATA_TOP	= 0;				/* SW機能設定ﾃﾞｰﾀｻｲｽﾞｵﾌｾｯﾄ ﾎﾞｰﾙ機能1CWのﾌﾟﾛﾌｧｲﾙ先頭ｵﾌｾｯﾄ */
        public const int FM_OFSET_APP_FUNC_SETTING_FUNC1_CCW_DATA_TOP	= 5;				/* SW機能設定ﾃﾞｰﾀｻｲｽﾞｵﾌｾｯﾄ ﾎﾞｰﾙ機能1CCWのﾌﾟﾛﾌｧｲﾙ先頭ｵﾌｾｯﾄ */
        public const int FM_OFSET_APP_FUNC_SETTING_FUNC2_CW_DATA_TOP	= 10;				/* SW機能設定ﾃﾞｰﾀｻｲｽﾞｵﾌｾｯﾄ ﾎﾞｰﾙ機能2CWのﾌﾟﾛﾌｧｲﾙ先頭ｵﾌｾｯﾄ */
        public const int FM_OFSET_APP_FUNC_SETTING_FUNC2_CCW_DATA_TOP	= 15;				/* SW機能設定ﾃﾞｰﾀｻｲｽﾞｵﾌｾｯﾄ ﾎﾞｰﾙ機能2CCWのﾌﾟﾛﾌｧｲﾙ先頭ｵﾌｾｯﾄ */
        public const int FM_OFSET_APP_FUNC_SETTING_FUNC3_CW_DATA_TOP	= 20;				/* SW機能設定ﾃﾞｰﾀｻｲｽﾞｵﾌｾｯﾄ ﾎﾞｰﾙ機能3CWのﾌﾟﾛﾌｧｲﾙ先頭ｵﾌｾｯﾄ */
        public const int FM_OFSET_APP_FUNC_SETTING_FUNC3_CCW_DATA_TOP	= 25;				/* SW機能設定ﾃﾞｰﾀｻｲｽﾞｵﾌｾｯﾄ ﾎﾞｰﾙ機能3CCWのﾌﾟﾛﾌｧｲﾙ先頭ｵﾌｾｯﾄ */
        public const int FM_OFSET_APP_FUNC_SETTING_FUNC4_CW_DATA_TOP	= 30;				/* SW機能設定ﾃﾞｰﾀｻｲｽﾞｵﾌｾｯﾄ ﾎﾞｰﾙ機能4CWのﾌﾟﾛﾌｧｲﾙ先頭ｵﾌｾｯﾄ */
        public const int FM_OFSET_APP_FUNC_SETTING_FUNC4_CCW_DATA_TOP	= 35;				/* SW機能設定ﾃﾞｰﾀｻｲｽﾞｵﾌｾｯﾄ ﾎﾞｰﾙ機能4CCWのﾌﾟﾛﾌｧｲﾙ先頭ｵﾌｾｯﾄ */
        public const int FM_SW_FUNCTION_SETTING_SIZE_MODE				= 88;				/* SW機能設定ｻｲｽﾞ 設定ﾓｰﾄﾞ毎更新系ｻｲｽﾞ */
        public const int FM_SW_FUNCTION_SETTING_SIZE_FUNC				= 8;				/* SW機能設定ｻｲｽﾞ 機能別ﾃﾞｰﾀｻｲｽﾞ */
        /* スクリプト情報設定 */
        public const int FM_OFSET_SCRIPT_CHK_SUM_L						= 0;				/* ｽｸﾘﾌﾟﾄ情報ﾃﾞｰﾀｻｲｽﾞｵﾌｾｯﾄ */
        public const int FM_OFSET_SCRIPT_CHK_SUM_H						= 1;				/* ｽｸﾘﾌﾟﾄ情報ﾃﾞｰﾀｻｲｽﾞｵﾌｾｯﾄ */
        public const int FM_OFSET_SCRIPT_REC_NUM						= 2;				/* ｽｸﾘﾌﾟﾄ情報ﾃﾞｰﾀｻｲｽﾞｵﾌｾｯﾄ */
        public const int FM_OFSET_SCRIPT_TOTAL_SIZE_L0					= 4;				/* ｽｸﾘﾌﾟﾄ情報ﾃﾞｰﾀｻｲｽﾞｵﾌｾｯﾄ */
        public const int FM_OFSET_SCRIPT_TOTAL_SIZE_L1					= 5;				/* ｽｸﾘﾌﾟﾄ情報ﾃﾞｰﾀｻｲｽﾞｵﾌｾｯﾄ */
        public const int FM_OFSET_SCRIPT_TOTAL_SIZE_L2					= 6;				/* ｽｸﾘﾌﾟﾄ情報ﾃﾞｰﾀｻｲｽﾞｵﾌｾｯﾄ */
        public const int FM_OFSET_SCRIPT_TOTAL_SIZE_L3					= 7;				/* ｽｸﾘﾌﾟﾄ情報ﾃﾞｰﾀｻｲｽﾞｵﾌｾｯﾄ */

        public const int FM_SCRIPT_INFO_DATA_ST_ADR						= 16;				/* ｽｸﾘﾌﾟﾄ情報ﾃﾞｰﾀｻｲｽﾞ ｽｸﾘﾌﾟﾄ情報ﾃﾞｰﾀ先頭ｱﾄﾞﾚｽ */
        public const int FM_SCRIPT_INFO_DATA_SIZE						= 272;				/* ｽｸﾘﾌﾟﾄ情報ﾃﾞｰﾀｻｲｽﾞ ｽｸﾘﾌﾟﾄ情報ﾃﾞｰﾀｻｲｽﾞ */
        /// <summary>
        /// A record's name starts at offset 10, so 10 + 254 = 264 of the 272 record bytes are
        /// named.
        /// </summary>
        public const int FM_SCRIPT_INFO_DATA_NAME_SIZE					= 254;				/* ｽｸﾘﾌﾟﾄ情報ﾃﾞｰﾀ名称ﾊﾞｲﾄ数 ｽｸﾘﾌﾟﾄ情報ﾃﾞｰﾀ名称ﾊﾞｲﾄ数 */
        public const int FM_OFSET_SCRIPT_REC_ADR						= 0;				/* ｽｸﾘﾌﾟﾄ情報ﾃﾞｰﾀのｽｸﾘﾌﾟﾄ格納先先頭ｱﾄﾞﾚｽｵﾌｾｯﾄ */
        public const int FM_OFSET_SCRIPT_DATA_SIZE						= 4;				/* ｽｸﾘﾌﾟﾄ情報ﾃﾞｰﾀのｽｸﾘﾌﾟﾄ記録ｻｲｽﾞｵﾌｾｯﾄ */
        public const int FM_OFSET_SCRIPT_MODE							= 8;				/* ｽｸﾘﾌﾟﾄ情報ﾃﾞｰﾀのﾓｰﾄﾞｵﾌｾｯﾄ */
        public const int FM_OFSET_SCRIPT_NAME_SIZE						= 9;				/* ｽｸﾘﾌﾟﾄ情報ﾃﾞｰﾀ名称ﾊﾞｲﾄ数ｵﾌｾｯﾄ */
        public const int FM_OFSET_SCRIPT_NAME_DATA						= 10;				/* ｽｸﾘﾌﾟﾄ情報ﾃﾞｰﾀ名称ﾃﾞｰﾀｵﾌｾｯﾄ */
        #endregion "定数"


        /// <summary>
        /// A System.Timers.Timer raises Elapsed on a thread-pool thread, so FlashTimer_Tick never
        /// runs on the Windows Forms UI thread.
        /// </summary>
        System.Timers.Timer myFlashTimer;

        public byte read_comp_flag;				/* READ　完了ﾌﾗｸﾞ */
        public byte all_read_flag;				/* READ　全読み込み 要求 or 読み込み中 or 完了 */			/* 追加 */

        /// <summary>
        /// Each per-area flag holds one E2P_READ_STATUS_* value; the fields are public, so
        /// assigning them directly skips the transition rules in Set_Eeprom_Read_Status.
        /// </summary>
        public byte read_flag_base_setting;		/* READ　基本設定 要求 or 読み込み中 or 完了 */
        public byte read_flag_sw_setting;		/* READ　SW設定 要求 or 読み込み中 or 完了 */
        public byte read_flag_ball_setting;		/* READ　機能設定 要求 or 読み込み中 or 完了 */
        public byte read_flag_name_info_setting;/* READ　名称設定 要求 or 読み込み中 or 完了 */

        public byte write_comp_flag;			/* WRITE　完了ﾌﾗｸﾞ */
        public byte all_write_flag;				/* WRITE　全書き込み 要求 or 書き込み中 or 完了 */			/* 追加 */

        /// <summary>
        /// Each per-area flag holds one E2P_WRITE_STATUS_* value; direct assignment skips the rules
        /// in Set_Eeprom_Write_Status.
        /// </summary>
        public byte write_flag_base_setting;	/* WRITE　基本設定 要求 or 書き込み中 or 完了 */
        public byte write_flag_sw_setting;		/* WRITE　SW設定 要求 or 書き込み中 or 完了 */
        public byte write_flag_ball_setting;	/* WRITE　機能設定 要求 or 書き込み中 or 完了 */
        public byte write_flag_name_info_setting;/* WRITE　名称設定 要求 or 書き込み中 or 完了 */

        /// <summary>
        /// Per-channel upper limits, indexed 0 = R, 1 = G, 2 = B; the LED readers index this table
        /// by the duty byte's position, so this order must match offsets 0, 1 and 2 of each LED
        /// record.
        /// </summary>
        private byte[] my_LED_Duty_Max = { Constants.LED_R_DUTY_MAX, Constants.LED_G_DUTY_MAX, Constants.LED_B_DUTY_MAX };


        /* Constructor */
        public EepromControl()
        {
            // Every flag starts at NA, one of the two states from which a request is accepted.
            read_comp_flag					= EepromControl.E2P_READ_STATUS_NA;
            all_read_flag					= EepromControl.E2P_READ_STATUS_NA;
            read_flag_base_setting			= EepromControl.E2P_READ_STATUS_NA;
            read_flag_sw_setting			= EepromControl.E2P_READ_STATUS_NA;
            read_flag_ball_setting			= EepromControl.E2P_READ_STATUS_NA;
            read_flag_name_info_setting		= EepromControl.E2P_READ_STATUS_NA;

            write_comp_flag					= EepromControl.E2P_WRITE_STATUS_NA;
            all_write_flag					= EepromControl.E2P_WRITE_STATUS_NA;
            write_flag_base_setting			= EepromControl.E2P_WRITE_STATUS_NA;
            write_flag_sw_setting			= EepromControl.E2P_WRITE_STATUS_NA;
            write_flag_ball_setting			= EepromControl.E2P_WRITE_STATUS_NA;
            write_flag_name_info_setting	= EepromControl.E2P_WRITE_STATUS_NA;

            // With AutoReset set, Elapsed fires every 1000 ms until StopTimer is called.
            myFlashTimer					= new System.Timers.Timer();
			myFlashTimer.Enabled			= true;
			myFlashTimer.AutoReset			= true;
			myFlashTimer.Interval			= 1000;
			myFlashTimer.Elapsed			+= new ElapsedEventHandler(FlashTimer_Tick);

			StartTimer();
        }

        /// <summary>
        /// Stops the timer only when the garbage collector finalizes the instance, so call
        /// StopTimer directly to stop it at a known point.
        /// </summary>
        ~EepromControl()
        {
			StopTimer();
        }

        /// <summary>
        /// Runs once a second on a thread-pool thread and only writes the current local time to the
        /// console; it reads and changes no flags.
        /// </summary>
        private void FlashTimer_Tick(Object source, System.Timers.ElapsedEventArgs e)
        {
			Console.WriteLine(DateTime.Now);
        }

        public void StartTimer()
        {
			// Start sets Enabled to true, so calling it on a running timer changes nothing.
			myFlashTimer.Start();
        }

        public void StopTimer()
        {
      // Stop sets Enabled to false; an Elapsed call already queued on the thread pool can still
      // run after it returns.
      myFlashTimer.Stop();
        }


		/// <summary>
		/// Moves one area's read flag along a fixed path: RQ is accepted only from NA or COMP,
		/// READING only from RQ, COMP only from READING, and NA from any state, while any other
		/// request is ignored. For example, with the flag at READING a new RQ leaves it at READING,
		/// so a request cannot restart a read in progress. read_type must be a single
		/// E2P_READ_TYPE_* value; a mask such as 0x3 matches no case and changes nothing.
		/// </summary>
		public void Set_Eeprom_Read_Status( uint read_type, byte set_status)
		{
			try
			{
				switch ( read_type )
				{
					// The four ifs are not chained with else, but each needs a different
					// set_status, so at most one of them fires per call.
					case E2P_READ_TYPE_BASE_SETTING:
						if ( EepromControl.E2P_READ_STATUS_RQ == set_status )
						{
							// A repeated RQ while the flag is already RQ or READING is dropped.
							if ( (EepromControl.E2P_READ_STATUS_NA == read_flag_base_setting ) || (EepromControl.E2P_READ_STATUS_COMP == read_flag_base_setting ) )	read_flag_base_setting = EepromControl.E2P_READ_STATUS_RQ;
						}

						// Going to READING without a pending RQ, e.g. straight from NA, leaves the
						// flag unchanged.
						if ( (EepromControl.E2P_READ_STATUS_READING == set_status) && (EepromControl.E2P_READ_STATUS_RQ == read_flag_base_setting ) )		read_flag_base_setting = EepromControl.E2P_READ_STATUS_READING;

						// COMP is only accepted after READING, so a completion reported for an
						// area that was never marked as reading is ignored.
						if ( (EepromControl.E2P_READ_STATUS_COMP == set_status) && (EepromControl.E2P_READ_STATUS_READING == read_flag_base_setting ) )	read_flag_base_setting = EepromControl.E2P_READ_STATUS_COMP;

						// NA is the only status accepted from every state, which makes it the way
						// to abandon a request or read.
						if ( (EepromControl.E2P_READ_STATUS_NA == set_status) )																			read_flag_base_setting = EepromControl.E2P_READ_STATUS_NA;

						break;

					// The same transitions as the base-setting case, applied to
					// read_flag_sw_setting.
					case E2P_READ_TYPE_SW_SETTING:
						if ( EepromControl.E2P_READ_STATUS_RQ == set_status )
						{
							if ( (EepromControl.E2P_READ_STATUS_NA == read_flag_sw_setting ) || (EepromControl.E2P_READ_STATUS_COMP == read_flag_sw_setting ) )	read_flag_sw_setting = EepromControl.E2P_READ_STATUS_RQ;
						}

						if ( (EepromControl.E2P_READ_STATUS_READING == set_status) && (EepromControl.E2P_READ_STATUS_RQ == read_flag_sw_setting ) )
						{
							read_flag_sw_setting = EepromControl.E2P_READ_STATUS_READING;
						}

						if ( (EepromControl.E2P_READ_STATUS_COMP == set_status) && (EepromControl.E2P_READ_STATUS_READING == read_flag_sw_setting ) )
						{
							read_flag_sw_setting = EepromControl.E2P_READ_STATUS_COMP;
						}

						if ( (EepromControl.E2P_READ_STATUS_NA == set_status) )
						{
							read_flag_sw_setting = EepromControl.E2P_READ_STATUS_NA;
						}

						break;

					// The same transitions, applied to read_flag_ball_setting.
					case E2P_READ_TYPE_BALL_SETTING:
						if ( EepromControl.E2P_READ_STATUS_RQ == set_status )
						{
							if ( (EepromControl.E2P_READ_STATUS_NA == read_flag_ball_setting ) || (EepromControl.E2P_READ_STATUS_COMP == read_flag_ball_setting ) )	read_flag_ball_setting = EepromControl.E2P_READ_STATUS_RQ;
						}

						if ( (EepromControl.E2P_READ_STATUS_READING == set_status) && (EepromControl.E2P_READ_STATUS_RQ == read_flag_ball_setting ) )
						{
							read_flag_ball_setting = EepromControl.E2P_READ_STATUS_READING;
						}

						if ( (EepromControl.E2P_READ_STATUS_COMP == set_status) && (EepromControl.E2P_READ_STATUS_READING == read_flag_ball_setting ) )
						{
							read_flag_ball_setting = EepromControl.E2P_READ_STATUS_COMP;
						}

						if ( (EepromControl.E2P_READ_STATUS_NA == set_status) )
						{
							read_flag_ball_setting = EepromControl.E2P_READ_STATUS_NA;
						}

						break;

					// The same transitions, applied to read_flag_name_info_setting.
					case E2P_READ_TYPE_NAME_INFO:
						if ( EepromControl.E2P_READ_STATUS_RQ == set_status )
						{
							if ( (EepromControl.E2P_READ_STATUS_NA == read_flag_name_info_setting ) || (EepromControl.E2P_READ_STATUS_COMP == read_flag_name_info_setting ) )	read_flag_name_info_setting = EepromControl.E2P_READ_STATUS_RQ;
						}

						if ( (EepromControl.E2P_READ_STATUS_READING == set_status) && (EepromControl.E2P_READ_STATUS_RQ == read_flag_name_info_setting ) )
						{
							read_flag_name_info_setting = EepromControl.E2P_READ_STATUS_READING;
						}

						if ( (EepromControl.E2P_READ_STATUS_COMP == set_status) && (EepromControl.E2P_READ_STATUS_READING == read_flag_name_info_setting ) )
						{
							read_flag_name_info_setting = EepromControl.E2P_READ_STATUS_COMP;
						}

						if ( (EepromControl.E2P_READ_STATUS_NA == set_status) )
						{
							read_flag_name_info_setting = EepromControl.E2P_READ_STATUS_NA;
						}

						break;
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Returns the flag for one area; an unknown or combined read_type returns NA, which cannot
		/// be told apart from an area that was never requested.
		/// </summary>
		public byte Get_Eeprom_Read_Status( uint read_type )
		{
			byte status_data = E2P_READ_STATUS_NA;

			try
			{
				switch ( read_type )
				{
					case E2P_READ_TYPE_BASE_SETTING:
						status_data = read_flag_base_setting;

						break;

					case E2P_READ_TYPE_SW_SETTING:
						status_data = read_flag_sw_setting;
						break;

					case E2P_READ_TYPE_BALL_SETTING:
						status_data = read_flag_ball_setting;
						break;

					case E2P_READ_TYPE_NAME_INFO:
						status_data = read_flag_name_info_setting;
						break;
				}
			}
			catch
			{
			}

			return ( status_data );
		}

		/// <summary>
		/// Unlike Set_Eeprom_Read_Status this takes a bit mask: 0x5 resets the base and ball flags
		/// to NA in one call, 0 resets nothing, and bits outside 0xF are ignored.
		/// </summary>
		public void Set_Eeprom_Read_Status_Clear( uint read_type)
		{
			try
			{
				if ( 0 != (read_type & E2P_READ_TYPE_BASE_SETTING) )				/* 基本項目設定 読み込み */
				{
							read_flag_base_setting = EepromControl.E2P_READ_STATUS_NA;						/* 0x00:READ　N/A */
				}

				if ( 0 != (read_type & E2P_READ_TYPE_SW_SETTING) )				/* SW設定 読み込み */
				{
							read_flag_sw_setting = EepromControl.E2P_READ_STATUS_NA;								/* 0x00:READ　N/A */
				}
				if ( 0 != (read_type & E2P_READ_TYPE_BALL_SETTING) )				/* 機能設定 読み込み */
				{
							read_flag_ball_setting = EepromControl.E2P_READ_STATUS_NA;								/* 0x00:READ　N/A */
				}
				if ( 0 != (read_type & E2P_READ_TYPE_NAME_INFO) )				/* 名称設定 読み込み */
				{
							read_flag_name_info_setting = EepromControl.E2P_READ_STATUS_NA;							/* 0x00:READ　N/A */
				}
			}
			catch
			{
			}

		}

		/// <summary>
		/// Fills the three base-info structures from a 192-byte image of EEPROM addresses 64 to
		/// 255; a list of any other Count leaves them untouched. Each byte is checked against its
		/// range and replaced with a fallback when out of range. Every element must unbox as a
		/// byte, so an element of another type throws InvalidCastException, which the empty catch
		/// swallows, leaving the fields already assigned changed and the rest as they were.
		/// </summary>
		public bool Set_Eeprom_Read_Base_Info( ref Form1.STR_BASE_INFO p_base_info, ref Form1.STR_BASE_PRO_LED_INFOS p_base_pro_led_infos, ref Form1.STR_BASE_FUNC_LED_INFOS p_base_func_led_infos, System.Collections.ArrayList p_al )
		{
			bool ret = false;

			byte mp = 0;

			try
			{
				// This Count check bounds every index below; the pro-LED loop's highest index is
				// 16 + 4 × i + 3 and the function loop's is 64 + 16 × fnc_p + 4 × fnc_l + 3, and
				// any index past 191 throws ArgumentOutOfRangeException, which ends the method
				// through the catch.
				if ( p_al.Count == E2P_BASE_INFO_AREA_ALL_SIZE )
				{
					//基本情報:0

					mp = (byte)p_al[0+E2P_OFSET_BASE_LED_MODE];

					// Only 0 and 1 are kept; 2 to 255 become 0.
					if ( mp >= 2 )
					{
						mp = 0;
					}

					p_base_info.led_mode = mp;

					//基本情報:1
					mp = (byte)p_al[0+E2P_OFSET_BASE_LED_OFF_TIME];

					// Values above 180 fall back to 60 and zero becomes 1, so the kept range is 1
					// to 180.
					if ( mp > Constants.LED_LIGHT_OFF_MODE_TIME_MAX )
					{
						mp = Constants.LED_LIGHT_OFF_MODE_TIME_DEFAULT;
					}
					else if ( mp == 0 )
					{
						mp = 1;
					}	

					p_base_info.led_off_time = mp;

					//基本情報:2
					mp = (byte)p_al[0+E2P_OFSET_BASE_LED_SLEEP];

					// Each of the following checks compares with >= against a count constant, so
					// valid values run from 0 to count − 1 and anything else falls back to 0.
					if ( mp >= Constants.LED_SLEEP_SETTING_NUM )
					{
						mp = 0;
					}

					p_base_info.led_sleep = mp;

					//基本情報:4
					mp = (byte)p_al[0+E2P_OFSET_BASE_LED_LIGHT_FUNC_TYPE];

					// Offset 4 is read before offset 3; the two reads are independent, so their
					// order has no effect.
					if ( mp >= Constants.LED_LIGHT_TYPE_FUNC_SETTING_NUM )
					{
						mp = 0;
					}

					p_base_info.led_light_func = mp;

					//基本情報:3
					mp = (byte)p_al[0+E2P_OFSET_BASE_LED_LIGHT_TYPE];

					if ( mp >= Constants.LED_LIGHT_TYPE_NUM )
					{
						mp = 0;
					}

					p_base_info.led_light_type = mp;

					//基本情報:5
					mp = (byte)p_al[0+E2P_OFSET_BASE_TOP_LED_ONOFF_FLAG];

					if ( mp >= Constants.TOP_LED_ONOFF_FLAG_SETTING_NUM )
					{
						mp = 0;
					}

					p_base_info.top_led_onoff = mp;

					//基本情報:6
					mp = (byte)p_al[0+E2P_OFSET_BASE_TOP_LED_BRIGHTNESS_LV];

					if ( mp >= Constants.LED_BRIGHTNESS_LEVEL_SET_NUM )
					{
						mp = 0;
					}

					p_base_info.top_led_brightness_level = mp;

					//基本情報:7
					mp = (byte)p_al[0+E2P_OFSET_BASE_XY_SWAP];

					if ( mp >= Constants.XY_SWAP_SETTING_NUM )
					{
						mp = 0;
					}

					p_base_info.xy_swap = mp;

					//基本情報:8
					mp = (byte)p_al[0+E2P_OFSET_BASE_X_REVERSE];

					if ( mp >= Constants.XY_REVERSE_SETTING_NUM )
					{
						mp = 0;
					}

					p_base_info.x_reverse = mp;

					//基本情報:9
					mp = (byte)p_al[0+E2P_OFSET_BASE_Y_REVERSE];

					// The Y flag is checked against the same count constant as the X flag.
					if ( mp >= Constants.XY_REVERSE_SETTING_NUM )
					{
						mp = 0;
					}

					p_base_info.y_reverse = mp;

					//基本情報:10
					mp = (byte)p_al[0+E2P_OFSET_BASE_1ST_2ND_SWAP];

					if ( mp >= Constants.SWAP_1ST_2ND_SETTING_NUM )
					{
						mp = 0;
					}

					p_base_info.swap_1st_2nd = mp;

					/***********************************************************************/
					//プロファイル切替情報:0～4
					for ( int i=0 ; i<p_base_pro_led_infos.profile_led_info.Length ; i++ )
					{
						for ( int j=0 ; j<3 ; j++ )
						{
							// Index = (80 − 64) + 4 × i + j; for profile record 2, green (j = 1),
							// that is 16 + 8 + 1 = 25.
							p_base_pro_led_infos.profile_led_info[i].LED_RGB_duty[j] = (byte)p_al[((E2P_ADR_BASE_PRO_LED_INFO - E2P_ADR_BASE_INFO) + (E2P_BASE_PRO_LED_INFO_SIZE*i)+j)];

							// 255 is turned into 0 before the maximum check, so 255 ends as 0,
							// while any other value above the channel's limit ends at that limit.
							if ( p_base_pro_led_infos.profile_led_info[i].LED_RGB_duty[j] == 255 )
							{
								p_base_pro_led_infos.profile_led_info[i].LED_RGB_duty[j] = 0;
							}

							if ( p_base_pro_led_infos.profile_led_info[i].LED_RGB_duty[j] > my_LED_Duty_Max[j] )
							{
								p_base_pro_led_infos.profile_led_info[i].LED_RGB_duty[j] = my_LED_Duty_Max[j];
							}
						}

						//明るさレベル
						p_base_pro_led_infos.profile_led_info[i].LED_brightness_level = (byte)p_al[((E2P_ADR_BASE_PRO_LED_INFO - E2P_ADR_BASE_INFO) + (E2P_BASE_PRO_LED_INFO_SIZE*i)+E2P_OFSET_BASE_LED_BRIGHTNESS_LV)];

						// The brightness level comes from offset 3 of the same record, e.g. 16 + 8
						// + 3 = 27 for record 2, and a level at or above the count constant
						// becomes 0.
						if ( p_base_pro_led_infos.profile_led_info[i].LED_brightness_level >= Constants.LED_BRIGHTNESS_LEVEL_SET_NUM )
						{
							p_base_pro_led_infos.profile_led_info[i].LED_brightness_level = 0;
						}
					}

					/***********************************************************************/
					//機能切替:0
					for ( int fnc_p=0 ; fnc_p<p_base_func_led_infos.pro_led_info.Length ; fnc_p++ )
					{
						// Each function record starts at list index 64 + 16 × fnc_p + 4 × fnc_l.
						for ( int fnc_l=0 ; fnc_l<p_base_func_led_infos.pro_led_info[fnc_p].ball_func_led_info.Length ; fnc_l++ )
						{
							for ( int fnc_i=0 ; fnc_i<3 ; fnc_i++ )
							{
								// For profile 1, function 2, green: 64 + 16 + 8 + 1 = 89.
								p_base_func_led_infos.pro_led_info[fnc_p].ball_func_led_info[fnc_l].LED_RGB_duty[fnc_i] = (byte)p_al[((E2P_ADR_BASE_FUN_LED_INFO - E2P_ADR_BASE_INFO) + (E2P_BASE_INFO_AREA_SIZE*fnc_p) + (E2P_BASE_FUN_LED_INFO_SIZE*fnc_l)+fnc_i)];

								// The same 255-to-0 step before the limit check as for the profile
								// LED records.
								if ( p_base_func_led_infos.pro_led_info[fnc_p].ball_func_led_info[fnc_l].LED_RGB_duty[fnc_i] == 255 )
								{
									p_base_func_led_infos.pro_led_info[fnc_p].ball_func_led_info[fnc_l].LED_RGB_duty[fnc_i] = 0;
								}

								if ( p_base_func_led_infos.pro_led_info[fnc_p].ball_func_led_info[fnc_l].LED_RGB_duty[fnc_i] > my_LED_Duty_Max[fnc_i] )
								{
									p_base_func_led_infos.pro_led_info[fnc_p].ball_func_led_info[fnc_l].LED_RGB_duty[fnc_i] = my_LED_Duty_Max[fnc_i];
								}
							}

							// Brightness sits at offset 3 of the same record, e.g. 64 + 16 + 8 + 3
							// = 91 for profile 1, function 2.
							p_base_func_led_infos.pro_led_info[fnc_p].ball_func_led_info[fnc_l].LED_brightness_level = (byte)p_al[((E2P_ADR_BASE_FUN_LED_INFO - E2P_ADR_BASE_INFO) + (E2P_BASE_INFO_AREA_SIZE*fnc_p) + (E2P_BASE_FUN_LED_INFO_SIZE*fnc_l)+E2P_OFSET_BASE_LED_BRIGHTNESS_LV)];

							if ( p_base_func_led_infos.pro_led_info[fnc_p].ball_func_led_info[fnc_l].LED_brightness_level >= Constants.LED_BRIGHTNESS_LEVEL_SET_NUM )
							{
								p_base_func_led_infos.pro_led_info[fnc_p].ball_func_led_info[fnc_l].LED_brightness_level = 0;
							}
						}
					}
				}
			}
			catch
			{
			}

			return ( ret );
		}


		/// <summary>
		/// Fills six profiles × 20 switch records of 10 bytes each from a 1504-byte list, then
		/// repairs each record: an unknown type in byte 0 zeroes the whole record, byte 1 is forced
		/// into the sensitivity range, and bytes 2 to 9 are zeroed when byte 2 is out of range for
		/// that type. A list of any other Count leaves the structure untouched, and an exception
		/// stops the loops with earlier records already written.
		/// </summary>
		public bool Set_Eeprom_Read_SW_Info( ref Form1.STR_SW_DATAS p_sw_datas, System.Collections.ArrayList p_al )
		{
			bool ret = false;

			try
			{
				// The highest index read is 208 × 5 + 10 × 19 + 9 = 1239, inside the 1504-byte
				// list.
				if ( p_al.Count == E2P_SW_INFO_AREA_ALL_SIZE )
				{
					//プロファイル:0-5
					for ( int i=0 ; i<6 ; i++ )
					{
						//設定:0-19
						for ( int j=0 ; j<20 ; j++ )
						{
							//設定項目:0-9
							for ( int k=0 ; k<10 ; k++ )
							{
								// Index = 208 × i + 10 × j + k; profile 2, switch 5, byte 3 gives
								// 416 + 50 + 3 = 469.
								p_sw_datas.sw_datas[i].sw_info[j].sw_data[k] = (byte)p_al[(E2P_SW_INFO_AREA_SIZE*i)+(E2P_SW_INFO_SW_DATA_SIZE*j)+k];
							}

							// The type check runs first, so the sensitivity and per-type checks
							// below see a zeroed record rather than the rejected one.
							if ( p_sw_datas.sw_datas[i].sw_info[j].sw_data[0] >= Constants.SW_SET_DEVICE_TYPE_NUM )
							{
								//初期化(全０)
								p_sw_datas.sw_datas[i].sw_info[j].sw_data[0] = 0;

								for ( int data_index=1 ; data_index<10 ; data_index++ )
								{
									p_sw_datas.sw_datas[i].sw_info[j].sw_data[data_index] = 0;
								}
							}

							//ワンプッシュ時間が範囲外の場合にﾃﾞﾌｫﾙﾄに格納
							if ( (p_sw_datas.sw_datas[i].sw_info[j].sw_data[1] < Constants.SENSITIVITY_MIN) || (p_sw_datas.sw_datas[i].sw_info[j].sw_data[1] > Constants.SENSITIVITY_MAX) )
							{
								// Both bounds are inclusive, so only 10 to 200 survives; anything
								// else becomes the default sensitivity of 100.
								p_sw_datas.sw_datas[i].sw_info[j].sw_data[1] = Constants.SENSITIVITY_DEFAULT;
							}

							// A record zeroed above already had its byte 1 replaced by the default
							// sensitivity, so it still carries a usable value. These cases never
							// touch bytes 0 and 1, and a type that passed the first check but has
							// no case here keeps bytes 2 to 9 as read.
							switch ( p_sw_datas.sw_datas[i].sw_info[j].sw_data[0] )
							{
								case 0:		//SW_NONE
									//初期化(全０)
									for ( int data_index=2 ; data_index<10 ; data_index++ )
									{
										p_sw_datas.sw_datas[i].sw_info[j].sw_data[data_index] = 0;
									}
									break;

								case 1:		//SW_SCRIPT
									// Byte 2 values 0 to 21 are kept; 22 and above clear bytes 2
									// to 9.
									if ( p_sw_datas.sw_datas[i].sw_info[j].sw_data[2] >= 22 )
									{
										//初期化(全０)
										for ( int data_index=2 ; data_index<10 ; data_index++ )
										{
											p_sw_datas.sw_datas[i].sw_info[j].sw_data[data_index] = 0;
										}
									}
									break;

								case 2:		//SW_SPECIAL_FUNC
									// Byte 2 values 0 to 8 are kept; 9 and above clear bytes 2 to
									// 9.
									if ( p_sw_datas.sw_datas[i].sw_info[j].sw_data[2] >= 9 )
									{
										//初期化(全０)
										for ( int data_index=2 ; data_index<10 ; data_index++ )
										{
											p_sw_datas.sw_datas[i].sw_info[j].sw_data[data_index] = 0;
										}
									}
									break;

								case 3:		//SW_LIGHT
									// For this type only 255 in byte 2 clears bytes 2 to 9; every
									// other value is kept.
									if ( p_sw_datas.sw_datas[i].sw_info[j].sw_data[2] == 255 )
									{
										//初期化(全０)
										for ( int data_index=2 ; data_index<10 ; data_index++ )
										{
											p_sw_datas.sw_datas[i].sw_info[j].sw_data[data_index] = 0;
										}
									}

									// Byte 7 is checked even after the clear above; 0 to 250 are
									// kept and 251 to 255 become 0.
									if ( p_sw_datas.sw_datas[i].sw_info[j].sw_data[7] > 250 )
									{
										p_sw_datas.sw_datas[i].sw_info[j].sw_data[7] = 0;
									}

									break;

								case 4:		//SW_KEY_INPUT
									// Same limit as case 2: byte 2 values 0 to 8 are kept.
									if ( p_sw_datas.sw_datas[i].sw_info[j].sw_data[2] >= 9 )
									{
										//初期化(全０)
										for ( int data_index=2 ; data_index<10 ; data_index++ )
										{
											p_sw_datas.sw_datas[i].sw_info[j].sw_data[data_index] = 0;
										}
									}
									break;

								case 5:		//SW_MUSIC
									// Byte 2 values 0 to 10 are kept; 11 and above clear bytes 2
									// to 9.
									if ( p_sw_datas.sw_datas[i].sw_info[j].sw_data[2] >= 11 )
									{
										//初期化(全０)
										for ( int data_index=2 ; data_index<10 ; data_index++ )
										{
											p_sw_datas.sw_datas[i].sw_info[j].sw_data[data_index] = 0;
										}
									}
									break;
							}
						}
					}
				}
			}
			catch
			{
			}

			return ( ret );
		}


		/// <summary>
		/// Reads six 4-byte ball orders, then six profiles × 4 functions, each with 16 control
		/// bytes and four 10-byte direction records, from a 1568-byte list. An order that is not a
		/// permutation of 0 to 3 is replaced with 0, 1, 2, 3; control and direction bytes get type,
		/// range and flag checks with fallbacks. A list of any other Count leaves the structure
		/// untouched, and an exception stops processing with earlier entries already written.
		/// </summary>
		public bool Set_Eeprom_Read_Ball_Info( ref Form1.STR_BALL_DATAS p_ball_datas, System.Collections.ArrayList p_al )
		{
			bool ret = false;

			try
			{
				// The largest index used is 32 + 256 × 5 + 64 × 3 + 16 + 10 × 3 + 9 = 1559, inside
				// the 1568-byte list.
				if ( p_al.Count == E2P_BALL_INFO_AREA_ALL_SIZE )
				{
					//順位設定:0-5
					for ( int i=0 ; i<6 ; i++ )
					{
						//SNO-:0-3
						for ( int j=0 ; j<4 ; j++ )
						{
							// Order bytes sit at 4 × i + j, so profile 5's order is read from
							// indexes 20 to 23.
							p_ball_datas.ball_order_datas[i].order[j] = (byte)p_al[(E2P_BALL_INFO_AREA_ORDER_SIZE*i)+j];
						}

						//順位データチェック
						bool err_chk = false;

						// An order whose first byte is 0xFF is rejected without looking at the
						// other bytes.
						if ( p_ball_datas.ball_order_datas[i].order[0] == 0xFF )
						{
							err_chk = true;
						}
						else
						{
							// Counts how often each id from 0 to 3 appears; an id of 4 or more
							// flags an error instead of being counted, which also keeps the count
							// array's index in range.
							byte[] ball_id_cnt = new byte[4];

							for ( int j=0 ; j<p_ball_datas.ball_order_datas[i].order.Length ; j++ )
							{
								if ( p_ball_datas.ball_order_datas[i].order[j] < 4 )
								{
									ball_id_cnt[p_ball_datas.ball_order_datas[i].order[j]]++;
								}
								else
								{
									err_chk = true;
								}
							}

							// Valid only when each id from 0 to 3 appears exactly once: 2, 0, 3, 1
							// passes, while 1, 1, 2, 3 counts as [0, 2, 1, 1] and fails.
							for ( int j=0 ; j<ball_id_cnt.Length ; j++ )
							{
								if ( ball_id_cnt[j] != 1 )
								{
									err_chk = true;
								}
							}
						}

						if ( err_chk == true )
						{
							// A rejected order becomes 0, 1, 2, 3, with each position holding its
							// own index.
							for ( int j=0 ; j<p_ball_datas.ball_order_datas[i].order.Length ; j++ )
							{
								p_ball_datas.ball_order_datas[i].order[j] = (byte)(j&0xFF);
							}
						}
					}

					//プロファイル:0-5
					for ( int i=0 ; i<6 ; i++ )
					{
						//設定:0-3
						for ( int j=0 ; j<4 ; j++ )
						{
							//設定項目:0-15
							for ( int k=0 ; k<16 ; k++ )
							{
								// Index = 32 + 256 × i + 64 × j + k; profile 1, function 2, byte 5
								// is 32 + 256 + 128 + 5 = 421.
								p_ball_datas.ball_datas[i].ball_info[j].ctrl_data[k] = (byte)p_al[(E2P_ADR_BALL_INFO_BALL_SETTING - E2P_ADR_BALL_INFO)+(E2P_BALL_INFO_PROFILE_DATA_SIZE*i)+(E2P_BALL_INFO_FUNC_DATA_SIZE*j)+(E2P_BALL_INFO_CTRL_DATA_SIZE * 0)+k];
							}

							// An unknown function type zeroes all 16 control bytes before the
							// other checks, so those checks start from zeros.
							if ( p_ball_datas.ball_datas[i].ball_info[j].ctrl_data[0] >= Constants.BALL_CTRL_DATA_SET_FUNC_TYPE_NUM )
							{
								//初期化(全０)
								p_ball_datas.ball_datas[i].ball_info[j].ctrl_data[0] = 0;

								for ( int data_index=1 ; data_index<16 ; data_index++ )
								{
									p_ball_datas.ball_datas[i].ball_info[j].ctrl_data[data_index] = 0;
								}
							}

							//長押し時間が範囲外の場合にﾃﾞﾌｫﾙﾄに格納
							if ( (p_ball_datas.ball_datas[i].ball_info[j].ctrl_data[1] < Constants.SENSITIVITY_MIN) || (p_ball_datas.ball_datas[i].ball_info[j].ctrl_data[1] > Constants.SENSITIVITY_MAX) )
							{
								// The same 10 to 200 window and fallback of 100 as the switch
								// sensitivity byte.
								p_ball_datas.ball_datas[i].ball_info[j].ctrl_data[1] = Constants.SENSITIVITY_DEFAULT;
							}

							//指定図形時ｽｸﾛｰﾙ lockﾎﾞﾀﾝ 1:ON
							if ( p_ball_datas.ball_datas[i].ball_info[j].ctrl_data[2] != 0 && p_ball_datas.ball_datas[i].ball_info[j].ctrl_data[2] != 1 )
							{
								// Bytes 2 and 3 are on/off flags; any value other than 0 or 1
								// becomes 0.
								p_ball_datas.ball_datas[i].ball_info[j].ctrl_data[2] = 0;
							}

							//ｽｸﾛｰﾙ中自動ﾌﾞﾚｰｷ lockﾎﾞﾀﾝ 1:ON
							if ( p_ball_datas.ball_datas[i].ball_info[j].ctrl_data[3] != 0 && p_ball_datas.ball_datas[i].ball_info[j].ctrl_data[3] != 1 )
							{
								p_ball_datas.ball_datas[i].ball_info[j].ctrl_data[3] = 0;
							}

							// Types 0 and 3 have no further checks, and a type that passed the
							// first check but has no case keeps bytes 4 to 15 as read.
							switch ( p_ball_datas.ball_datas[i].ball_info[j].ctrl_data[0] )
							{
								case (0):
									break;

								case (1):
									//指定図形の途中から開始０～１００
									if ( (p_ball_datas.ball_datas[i].ball_info[j].ctrl_data[5] < 0) || (p_ball_datas.ball_datas[i].ball_info[j].ctrl_data[5] > Constants.BALL_SC_KEY_INPUT_MAX) )
									{
										// Since the byte is unsigned, only a value above
										// BALL_SC_KEY_INPUT_MAX is replaced, and it is replaced
										// with 0.
										p_ball_datas.ball_datas[i].ball_info[j].ctrl_data[5] = 0;
									}

									//指定図形の途中から停止０～１００
									if ( (p_ball_datas.ball_datas[i].ball_info[j].ctrl_data[6] < 0) || (p_ball_datas.ball_datas[i].ball_info[j].ctrl_data[6] > Constants.BALL_SC_KEY_INPUT_MAX) )
									{
										// An out-of-range byte 6 falls back to 1, not to 0 as byte
										// 5 does.
										p_ball_datas.ball_datas[i].ball_info[j].ctrl_data[6] = 1;
									}

									//指定図形の修正量１～２００
									if ( (p_ball_datas.ball_datas[i].ball_info[j].ctrl_data[7] < 1) || (p_ball_datas.ball_datas[i].ball_info[j].ctrl_data[7] > 200) )
									{
										// Bytes 7 and 8 keep 1 to 200; 0 or 201 and above become
										// 1.
										p_ball_datas.ball_datas[i].ball_info[j].ctrl_data[7] = 1;
									}

									//指定図形の単元表示位置１～２００
									if ( (p_ball_datas.ball_datas[i].ball_info[j].ctrl_data[8] < 1) || (p_ball_datas.ball_datas[i].ball_info[j].ctrl_data[8] > 200) )
									{
										p_ball_datas.ball_datas[i].ball_info[j].ctrl_data[8] = 1;
									}

									break;
								case (2):
									//ブレーキ開始タイミング計算方法・・・０はデフォルト
									if ( p_ball_datas.ball_datas[i].ball_info[j].ctrl_data[4] == 255 )
									{
										// Only 255 in byte 4 is replaced with 0; every other value
										// is kept.
										p_ball_datas.ball_datas[i].ball_info[j].ctrl_data[4] = 0;
									}

									//指定図形の単元表示位置１～２００
									if ( (p_ball_datas.ball_datas[i].ball_info[j].ctrl_data[8] < 1) || (p_ball_datas.ball_datas[i].ball_info[j].ctrl_data[8] > 200) )
									{
										p_ball_datas.ball_datas[i].ball_info[j].ctrl_data[8] = 1;
									}

									//ブレーキ定数の補正値１～２０
									if ( (p_ball_datas.ball_datas[i].ball_info[j].ctrl_data[9] < 1) || (p_ball_datas.ball_datas[i].ball_info[j].ctrl_data[9] > 20) )
									{
										// Keeps 1 to 20, so 0 or 21 become 1 while 20 stays.
										p_ball_datas.ball_datas[i].ball_info[j].ctrl_data[9] = 1;
									}

									break;
								case (3):
									break;
							}

							//0～3方向定義
							for ( int dir_index=0 ; dir_index<4 ; dir_index++ )
							{
								//設定項目:0-9
								for ( int k=0 ; k<10 ; k++ )
								{
									// Index adds the 16 control bytes and 10 bytes per direction:
									// profile 0, function 3, direction 2 starts at 32 + 192 + 16 +
									// 20 = 260.
									p_ball_datas.ball_datas[i].ball_info[j].dir_data[dir_index].data[k] = (byte)p_al[(E2P_ADR_BALL_INFO_BALL_SETTING - E2P_ADR_BALL_INFO)+(E2P_BALL_INFO_PROFILE_DATA_SIZE*i)+(E2P_BALL_INFO_FUNC_DATA_SIZE*j)+(E2P_BALL_INFO_CTRL_DATA_SIZE * 1)+(E2P_BALL_INFO_BALL_DATA_SIZE * dir_index)+k];
								}

								// Same pattern as the switch records: an unknown type zeroes all
								// 10 bytes, then byte 1 gets the sensitivity check.
								if ( p_ball_datas.ball_datas[i].ball_info[j].dir_data[dir_index].data[0] >= Constants.BALL_SET_DEVICE_TYPE_NUM )
								{
									//初期化(全０)
									p_ball_datas.ball_datas[i].ball_info[j].dir_data[dir_index].data[0] = 0;

									for ( int data_index=1 ; data_index<10 ; data_index++ )
									{
										p_ball_datas.ball_datas[i].ball_info[j].dir_data[dir_index].data[data_index] = 0;
									}
								}

								//ワンプッシュ時間が範囲外の場合にﾃﾞﾌｫﾙﾄに格納
								if ( (p_ball_datas.ball_datas[i].ball_info[j].dir_data[dir_index].data[1] < Constants.SENSITIVITY_MIN) || (p_ball_datas.ball_datas[i].ball_info[j].dir_data[dir_index].data[1] > Constants.SENSITIVITY_MAX) )
								{
									p_ball_datas.ball_datas[i].ball_info[j].dir_data[dir_index].data[1] = Constants.SENSITIVITY_DEFAULT;
								}

								// Per-type limits on byte 2: script and special function keep 0 to
								// 8, key input keeps 0 to 10, shortcut rejects only 255, and type
								// 0 always clears bytes 2 to 9.
								switch ( p_ball_datas.ball_datas[i].ball_info[j].dir_data[dir_index].data[0] )
								{
									case 0:		//BALL_NONE
										//初期化(全０)
										for ( int data_index=2 ; data_index<10 ; data_index++ )
										{
											p_ball_datas.ball_datas[i].ball_info[j].dir_data[dir_index].data[data_index] = 0;
										}
										break;

									case 1:		//BALL_SCRIPT
										if ( p_ball_datas.ball_datas[i].ball_info[j].dir_data[dir_index].data[2] >= 9 )
										{
											//初期化(全０)
											for ( int data_index=2 ; data_index<10 ; data_index++ )
											{
												p_ball_datas.ball_datas[i].ball_info[j].dir_data[dir_index].data[data_index] = 0;
											}
										}
										break;

									case 2:		//BALL_SHORTCUT
										if ( p_ball_datas.ball_datas[i].ball_info[j].dir_data[dir_index].data[2] == 255 )
										{
											//初期化(全０)
											for ( int data_index=2 ; data_index<10 ; data_index++ )
											{
												p_ball_datas.ball_datas[i].ball_info[j].dir_data[dir_index].data[data_index] = 0;
											}
										}
										break;

									case 3:		//BALL_SPECIAL_FUNC
										if ( p_ball_datas.ball_datas[i].ball_info[j].dir_data[dir_index].data[2] >= 9 )
										{
											//初期化(全０)
											for ( int data_index=2 ; data_index<10 ; data_index++ )
											{
												p_ball_datas.ball_datas[i].ball_info[j].dir_data[dir_index].data[data_index] = 0;
											}
										}
										break;

									case 4:		//BALL_KEY_INPUT
										if ( p_ball_datas.ball_datas[i].ball_info[j].dir_data[dir_index].data[2] >= 11 )
										{
											//初期化(全０)
											for ( int data_index=2 ; data_index<10 ; data_index++ )
											{
												p_ball_datas.ball_datas[i].ball_info[j].dir_data[dir_index].data[data_index] = 0;
											}
										}
										break;
								}
							}
						}
					}
				}
			}
			catch
			{
			}

			return ( ret );
		}

		/// <summary>
		/// Reads six profiles of 20 switch names and 4 ball-function names from a 4864-byte list;
		/// each name has a byte length in the header area and a 32-byte slot in the data area.
		/// Lengths above 32 become 0, a non-zero length is decoded as UTF-16 from that many slot
		/// bytes, and a zero length gives the NAME_UNDEFINE resource string. A list of any other
		/// Count leaves both structures untouched.
		/// </summary>
		public bool Set_Eeprom_Read_Name_Info( ref Form1.STR_NAME_HEADER_DATAS p_name_header_datas, ref Form1.STR_NAME_DATAS p_name_datas, System.Collections.ArrayList p_al )
		{
			bool ret = false;

			try
			{
				// The last byte read, ball-function name 3 of profile 5 at byte 31, is at 4096 +
				// 640 + 96 + 31 = 4863, the final index of the 4864-byte list.
				if ( p_al.Count == E2P_NAME_INFO_AREA_ALL_SIZE )
				{
					//プロファイル:0-5
					for ( int i=0 ; i<6 ; i++ )
					{
						//設定:0-19
						for ( int j=0 ; j<20 ; j++ )
						{
							// Switch name lengths sit at 24 × i + j, so only 20 of each profile's
							// 24 header bytes are read.
							p_name_header_datas.sw_name_header[i].sw_name_size[j] = (byte)p_al[(E2P_NAME_HEADER_INFO_SW_DATA_SIZE*i)+j];

							// A length above 32 would read past the 32-byte slot below, so it is
							// reset to 0 and the default name is used instead.
							if ( p_name_header_datas.sw_name_header[i].sw_name_size[j] > 32 )
							{
								//文字数が 0～32 以外の場合にﾃﾞﾌｫﾙﾄ名称に変更
								p_name_header_datas.sw_name_header[i].sw_name_size[j] = 0;
							}

							//設定項目:0-31
							for ( int k=0 ; k<32 ; k++ )
							{
								// Index = 256 + 640 × i + 32 × j + k; profile 1, switch 3 starts
								// at 256 + 640 + 96 = 992. All 32 raw bytes are stored whatever
								// the length says.
								p_name_datas.sw_name[i].sw[j].name[k] = (byte)p_al[(E2P_ADR_NAME_DATA_SW_TOP - E2P_ADR_NAME_INFO)+(E2P_NAME_DATA_INFO_SW_PROFILE_DATA_SIZE*i)+(E2P_NAME_DATA_INFO_DATA_SIZE*j)+k];
							}

							if ( p_name_header_datas.sw_name_header[i].sw_name_size[j] > 0 )
							{
								// The length counts bytes, not characters: Encoding.Unicode
								// decodes UTF-16 little-endian, so a length of 6 gives three code
								// units, 32 bytes give at most 16, and an odd length leaves a
								// final byte without a partner.
								byte[] convert_name_info_data = new byte[p_name_header_datas.sw_name_header[i].sw_name_size[j]];

								for ( int k=0 ; k<p_name_header_datas.sw_name_header[i].sw_name_size[j] ; k++ )
								{
									convert_name_info_data[k] = p_name_datas.sw_name[i].sw[j].name[k];
								}

								p_name_datas.sw_name[i].sw_name[j] = System.Text.Encoding.Unicode.GetString( convert_name_info_data );
							}
							else
							{
								//文字数が 0 の場合にﾃﾞﾌｫﾙﾄ名称に変更」
								p_name_datas.sw_name[i].sw_name[j] = TracXcroll.Properties.Resources.NAME_UNDEFINE;
							}
						}

						//設定:0-3
						for ( int j=0 ; j<4 ; j++ )
						{
							// Ball-function lengths start at 144 (3216 − 3072) with 4 per profile,
							// so profile 2, function 1 is at 144 + 8 + 1 = 153.
							p_name_header_datas.ball_func_name_header[i].ball_func_name_size[j] = (byte)p_al[(E2P_ADR_NAME_HEADER_BALL_FUNC_TOP - E2P_ADR_NAME_HEADER_INFO)+(E2P_NAME_HEADER_INFO_BALL_FUNC_DATA_SIZE*i)+j];

							if ( p_name_header_datas.ball_func_name_header[i].ball_func_name_size[j] > 32 )
							{
								//文字数が 0～32 以外の場合にﾃﾞﾌｫﾙﾄ名称に変更
								p_name_header_datas.ball_func_name_header[i].ball_func_name_size[j] = 0;
							}

							//設定項目:0-31
							for ( int k=0 ; k<32 ; k++ )
							{
								// Index = 4096 + 128 × i + 32 × j + k, since ball-function name
								// data starts 7168 − 3072 = 4096 into the list.
								p_name_datas.ball_func_name[i].ball_func[j].name[k] = (byte)p_al[(E2P_ADR_NAME_DATA_BALL_FUNC_TOP - E2P_ADR_NAME_INFO)+(E2P_NAME_DATA_INFO_BALL_FUNC_PROFILE_DATA_SIZE*i)+(E2P_NAME_DATA_INFO_DATA_SIZE*j)+k];
							}

							if ( p_name_header_datas.ball_func_name_header[i].ball_func_name_size[j] > 0 )
							{
								byte[] convert_name_info_data = new byte[p_name_header_datas.ball_func_name_header[i].ball_func_name_size[j]];

								for ( int k=0 ; k<p_name_header_datas.ball_func_name_header[i].ball_func_name_size[j] ; k++ )
								{
									convert_name_info_data[k] = p_name_datas.ball_func_name[i].ball_func[j].name[k];
								}

								// Decoded by byte count just like the switch names.
								p_name_datas.ball_func_name[i].ball_func_name[j] = System.Text.Encoding.Unicode.GetString( convert_name_info_data );
							}
							else
							{
								//文字数が 0 の場合にﾃﾞﾌｫﾙﾄ名称に変更」
								p_name_datas.ball_func_name[i].ball_func_name[j] = TracXcroll.Properties.Resources.NAME_UNDEFINE;
							}
						}
					}
				}
			}
			catch
			{
			}

			return ( ret );
		}


		/// <summary>
		/// The same transitions as the read status, applied to the write flags: RQ from NA or COMP,
		/// WRITTING from RQ, COMP from WRITTING, and NA from any state. A combined or unknown
		/// write_type matches no case and changes nothing.
		/// </summary>
		public void Set_Eeprom_Write_Status( uint write_type, byte set_status )
		{
			try
			{
				switch ( write_type )
				{
					case E2P_WRITE_TYPE_BASE_SETTING:
						if ( EepromControl.E2P_WRITE_STATUS_RQ == set_status )
						{
							if ( (EepromControl.E2P_WRITE_STATUS_NA == write_flag_base_setting ) || (EepromControl.E2P_WRITE_STATUS_COMP == write_flag_base_setting ) )	write_flag_base_setting = EepromControl.E2P_WRITE_STATUS_RQ;
						}

						// A WRITTING report with no pending RQ leaves the flag as it was.
						if ( (EepromControl.E2P_WRITE_STATUS_WRITTING == set_status) && (EepromControl.E2P_WRITE_STATUS_RQ == write_flag_base_setting ) )	write_flag_base_setting = EepromControl.E2P_WRITE_STATUS_WRITTING;

						if ( (EepromControl.E2P_WRITE_STATUS_COMP == set_status) && (EepromControl.E2P_WRITE_STATUS_WRITTING == write_flag_base_setting ) )	write_flag_base_setting = EepromControl.E2P_WRITE_STATUS_COMP;

						if ( (EepromControl.E2P_WRITE_STATUS_NA == set_status) )																	write_flag_base_setting = EepromControl.E2P_WRITE_STATUS_NA;

						break;

					// The same transitions, applied to write_flag_sw_setting.
					case E2P_WRITE_TYPE_SW_SETTING:
						if ( EepromControl.E2P_WRITE_STATUS_RQ == set_status )
						{
							if ( (EepromControl.E2P_WRITE_STATUS_NA == write_flag_sw_setting ) || (EepromControl.E2P_WRITE_STATUS_COMP == write_flag_sw_setting ) )	write_flag_sw_setting = EepromControl.E2P_WRITE_STATUS_RQ;
						}

						if ( (EepromControl.E2P_WRITE_STATUS_WRITTING == set_status) && (EepromControl.E2P_WRITE_STATUS_RQ == write_flag_sw_setting ) )
						{
							write_flag_sw_setting = EepromControl.E2P_WRITE_STATUS_WRITTING;
						}

						if ( (EepromControl.E2P_WRITE_STATUS_COMP == set_status) && (EepromControl.E2P_WRITE_STATUS_WRITTING == write_flag_sw_setting ) )
						{
							write_flag_sw_setting = EepromControl.E2P_WRITE_STATUS_COMP;
						}

						if ( (EepromControl.E2P_WRITE_STATUS_NA == set_status) )
						{
							write_flag_sw_setting = EepromControl.E2P_WRITE_STATUS_NA;
						}

						break;

					// The same transitions, applied to write_flag_ball_setting.
					case E2P_WRITE_TYPE_BALL_SETTING:
						if ( EepromControl.E2P_WRITE_STATUS_RQ == set_status )
						{
							if ( (EepromControl.E2P_WRITE_STATUS_NA == write_flag_ball_setting ) || (EepromControl.E2P_WRITE_STATUS_COMP == write_flag_ball_setting ) )	write_flag_ball_setting = EepromControl.E2P_WRITE_STATUS_RQ;
						}

						if ( (EepromControl.E2P_WRITE_STATUS_WRITTING == set_status) && (EepromControl.E2P_WRITE_STATUS_RQ == write_flag_ball_setting ) )
						{
							write_flag_ball_setting = EepromControl.E2P_WRITE_STATUS_WRITTING;
						}

						if ( (EepromControl.E2P_WRITE_STATUS_COMP == set_status) && (EepromControl.E2P_WRITE_STATUS_WRITTING == write_flag_ball_setting ) )
						{
							write_flag_ball_setting = EepromControl.E2P_WRITE_STATUS_COMP;
						}

						if ( (EepromControl.E2P_WRITE_STATUS_NA == set_status) )
						{
							write_flag_ball_setting = EepromControl.E2P_WRITE_STATUS_NA;
						}

						break;

					// The same transitions, applied to write_flag_name_info_setting.
					case E2P_WRITE_TYPE_NAME_INFO:
						if ( EepromControl.E2P_WRITE_STATUS_RQ == set_status )
						{
							if ( (EepromControl.E2P_WRITE_STATUS_NA == write_flag_name_info_setting ) || (EepromControl.E2P_WRITE_STATUS_COMP == write_flag_name_info_setting ) )	write_flag_name_info_setting = EepromControl.E2P_WRITE_STATUS_RQ;
						}

						if ( (EepromControl.E2P_WRITE_STATUS_WRITTING == set_status) && (EepromControl.E2P_WRITE_STATUS_RQ == write_flag_name_info_setting ) )
						{
							write_flag_name_info_setting = EepromControl.E2P_WRITE_STATUS_WRITTING;
						}

						if ( (EepromControl.E2P_WRITE_STATUS_COMP == set_status) && (EepromControl.E2P_WRITE_STATUS_WRITTING == write_flag_name_info_setting ) )
						{
							write_flag_name_info_setting = EepromControl.E2P_WRITE_STATUS_COMP;
						}

						if ( (EepromControl.E2P_WRITE_STATUS_NA == set_status) )
						{
							write_flag_name_info_setting = EepromControl.E2P_WRITE_STATUS_NA;
						}

						break;
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Returns one area's write flag; an unknown or combined write_type returns NA.
		/// </summary>
		public byte Get_Eeprom_Write_Status( uint write_type )
		{
			byte status_data = E2P_WRITE_STATUS_NA;

			try
			{
				switch ( write_type )
				{
					case E2P_WRITE_TYPE_BASE_SETTING:
						status_data = write_flag_base_setting;
						break;

					case E2P_WRITE_TYPE_SW_SETTING:
						status_data = write_flag_sw_setting;
						break;

					case E2P_WRITE_TYPE_BALL_SETTING:
						status_data = write_flag_ball_setting;
						break;

					case E2P_WRITE_TYPE_NAME_INFO:
						status_data = write_flag_name_info_setting;
						break;
				}
			}
			catch
			{
			}

			return ( status_data );
		}

		/// <summary>
		/// Takes a bit mask like the read clear, so E2P_WRITE_TYPE_SW_SETTING |
		/// E2P_WRITE_TYPE_NAME_INFO (0xA) resets those two write flags in one call.
		/// </summary>
		public void Set_Eeprom_Write_Status_Clear( uint write_type )
		{
			try
			{
				if ( 0 != (write_type & E2P_WRITE_TYPE_BASE_SETTING) )				/* 基本項目設定 書き込み */
				{
							write_flag_base_setting = EepromControl.E2P_WRITE_STATUS_NA;						/* 0x00:WRITE　N/A */
				}
				if ( 0 != (write_type & E2P_WRITE_TYPE_SW_SETTING) )				/* SW設定 書き込み */
				{
							write_flag_sw_setting = EepromControl.E2P_WRITE_STATUS_NA;								/* 0x00:WRITE　N/A */
				}
				if ( 0 != (write_type & E2P_WRITE_TYPE_BALL_SETTING) )			/* 機能設定 書き込み */
				{
							write_flag_ball_setting = EepromControl.E2P_WRITE_STATUS_NA;							/* 0x00:WRITE　N/A */
				}
				if ( 0 != (write_type & E2P_WRITE_TYPE_NAME_INFO) )				/* 名称設定 書き込み */
				{
							write_flag_name_info_setting = EepromControl.E2P_WRITE_STATUS_NA;						/* 0x00:WRITE　N/A */
				}
			}
			catch
			{
			}
		}

		public bool Get_Flash_Write_Base_Info( Form1.STR_BASE_INFO p_base_info, Form1.STR_BASE_PRO_LED_INFOS p_base_pro_led_infos, Form1.STR_BASE_FUNC_LED_INFOS p_base_func_led_infos, ref System.Collections.ArrayList p_al )
		{
			bool ret = false;

			try
			{
				// Empties the caller's list in place, and any exception from Clear is swallowed by
				// the catch below.
				p_al.Clear();
			}
			catch
			{
			}

			return ( ret );
		}
    }
}
