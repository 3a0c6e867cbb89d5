/*
 * Holds the fixed values the settings tool shares across its code. These cover file names, counts
 * and IDs for profiles, ball functions and wheels, and byte offsets into the fixed-length records
 * that describe a switch, a ball control block or a ball direction. The same section also holds
 * the codes stored at those offsets, plus ranges, defaults, culture codes and screen positions.
 * Several offsets are reused by more than one layout, chosen by the type code at offset 0: in a
 * switch record, offset 3 is the click mask for a mouse entry, the modifier for a keyboard entry
 * and the first multimedia mask for a multimedia entry. Profile, ball-function and wheel IDs run
 * from 0 to their count minus one, while connected-device IDs run from 1 to 2.
 */
namespace TracXcroll
{
    /// <summary>
    /// Every member is a C# const, so the compiler copies each literal into every place that uses
    /// it. Editing a value here therefore changes the offsets, codes or limits for all readers and
    /// writers in one step, and nothing checks that paired values, such as an offset and its record
    /// length, still agree. The members mix byte, int, decimal and string types, so a byte count
    /// can size an array directly, while the decimal limits need a cast before being compared with
    /// int data.
    /// </summary>
    static class Constants
    {
        //ショートカットファイル名
        public const string  SHORTCUT_FILE_NAME             = "TracXcroll.lnk";

        //スタートアップ起動のショートカットパラメータ
        public const string SHORTCUT_STARTUP_PARAM          = "/s";

        //設定ファイル名
        public const string SYSTEM_SETTING_FILE_NAME           = "TracXcroll.xml";

        //プリセットデータファイル格納パス
        public const string SYSTEM_FACTORY_PRESET_DATA_FILE_PATH      = "presetdata\\factory_preset.mbf";
    
        //プロファイル数
        public const byte  PROFILE_NUM = 3;
        //プロファイル_1 ID
        public const int PROFILE_1_ID   = 0;
        //プロファイル_2 ID
        public const int PROFILE_2_ID   = 1;
        //プロファイル_3 ID
        public const int PROFILE_3_ID   = 2;

        //ボール機能数
        public const byte BALL_FUNCTION_NUM = 4;
        //ボール機能数（2nd装置）
        public const byte BALL_FUNCTION_NUM_2ND_DEVICE = 1;
        //ボール機能_1 ID
        public const int BALL_FUNCTION_1_ID  = 0;
        //ボール機能_2 ID
        public const int BALL_FUNCTION_2_ID  = 1;
        //ボール機能_3 ID
        public const int BALL_FUNCTION_3_ID  = 2;
        //ボール機能_4 ID
        public const int BALL_FUNCTION_4_ID = 3;

        //ボール方向数
        public const byte BALL_FUNCTION_DIRECTION_NUM = 4;

        //接続装置数
        public const int CONNECT_DEVICE_MAX = 2;
        //接続装置数 1st
        public const int CONNECT_DEVICE_ID_1ST = 1;
        //接続装置数 2nd
        public const int CONNECT_DEVICE_ID_2ND = 2;
        //接続装置ID最小数
        public const int CONNECT_DEVICE_ID_MIN = 1;
        //接続装置ID最大数
        public const int CONNECT_DEVICE_ID_MAX = 2;

        //ホイール機能数
        public const byte WHEEL_FUNCTION_NUM        = 4;
        //ホイール機能_1 ID
        public const byte WHEEL_FUNCTION_1_ID       = 0;
        //ホイール機能_2 ID
        public const byte WHEEL_FUNCTION_2_ID       = 1;
        //ホイール機能_3 ID
        public const byte WHEEL_FUNCTION_3_ID       = 2;
        //ホイール機能_4 ID
        public const byte WHEEL_FUNCTION_4_ID       = 3;

        //マウスSW数
        public const byte MOUSE_SW_ALL_NUM = 20;
        //マウスSW数（2nd装置）
        public const byte MOUSE_SW_NUM_2ND_DEVICE = 14;
        //マウスSWインデックス_上部ホイール
        public const byte MOUSE_SW_WHEEL_TOP_ID = 12;
        //マウスSWインデックス_ホイール1
        public const byte MOUSE_SW_WHEEL1_ID = 12;
        //マウスSWインデックス_ホイール2
        public const byte MOUSE_SW_WHEEL2_ID = 14;
        //マウスSWインデックス_ホイール3
        public const byte MOUSE_SW_WHEEL3_ID = 16;
        //マウスSWインデックス_ホイール4
        public const byte MOUSE_SW_WHEEL4_ID = 18;

        //感度_最小値
        public const byte SENSITIVITY_MIN = 10;
        //感度_最大値
        public const byte SENSITIVITY_MAX = 200;
        //感度_初期値
        public const byte SENSITIVITY_DEFAULT = 100;
        //感度_表示出力時係数_除算
        public const byte SENSITIVITY_DISP_DIV = 10;
        //感度_設定受理時係数_乗算
        public const byte SENSITIVITY_DISP_MUL = 10;

        //※以下設定値の桁数は最大値+1桁で設定するものとする。
        //ボール機能タイプ数
        public const byte BALL_FUNCTION_FUNC_TYPE_NUM = 4;
        //ボール機能タイプ_未定義
        public const byte BALL_FUNCTION_FUNC_TYPE_UNDEFINE = 0;
        //ボール機能タイプ_ショートカットキー
        public const byte BALL_FUNCTION_FUNC_TYPE_SHORTKEY = 1;
        //ボール機能タイプ_ドラッグ(方向付き)
        public const byte BALL_FUNCTION_FUNC_TYPE_DRAGTYPE = 2;
        //ボール機能タイプ_感度調整 
        public const byte BALL_FUNCTION_FUNC_TYPE_BALLADJUST = 3;

        //SWデータレングス
        public const byte SW_DATA_LEN = 10;

        //ボール機能感度調整データレングス
        public const byte BALL_FUNC_CTRL_DATA_LEN = 16;

        //ボール機能方向計測用データレングス
        public const byte BALL_FUNC_DIR_DATA_LEN = 10;

        //設定名データレングス
        public const byte NAME_DATA_LEN = 32;

        //マウスデータレングス
        public const int MOUSE_DATA_LEN = 5;
        //マウスデータ_ボタンデータ
        public const int MOUSE_DATA_CLICK_IDX = 0;
        //マウスデータ_X方向移動量
        public const int MOUSE_DATA_X_MOVE_IDX = 1;
        //マウスデータ_Y方向移動量
        public const int MOUSE_DATA_Y_MOVE_IDX = 2;
        //マウスデータ_上下スクロール
        public const int MOUSE_DATA_WHEEL_IDX = 3;
        //マウスデータ_左右スクロール
        public const int MOUSE_DATA_TILT_IDX = 4;

        //マウスデータ：クリック種別
        //マウスデータ：クリック種別_Left Click
        public const byte MOUSE_DATA_LEFT_CLICK = 0x01;
        //マウスデータ：クリック種別_Right Click
        public const byte MOUSE_DATA_RIGHT_CLICK = 0x02;
        //マウスデータ：クリック種別_Center Button
        public const byte MOUSE_DATA_WHEEL_CLICK = 0x04;
        //マウスデータ：クリック種別_Prev Button
        public const byte MOUSE_DATA_BUTTON4_CLICK = 0x08;
        //マウスデータ：クリック種別_Next Button
        public const byte MOUSE_DATA_BUTTON5_CLICK = 0x10;

        //キーボードデータレングス
        public const int KEYBOARD_DATA_LEN = 5;
        //キーボードデータレングス マウスキーボード用
        public const int KEYBOARD_DATA_LEN_MOUSEKEYBOARD = 2;
        //キーボードデータ_モディファイ
        public const int KEYBOARD_DATA_MODIFIER_IDX = 0;
        //キーボードデータ_キー設定数
        public const int KEYBOARD_KEY_SETTING_NUM = 3;
        //キーボードデータ_キー設定数 マウスキーボード用
        public const int KEYBOARD_KEY_SETTING_NUM_MK = 1;
        //キーボードデータ_キー制御コード1
        public const int KEYBOARD_DATA_KEY1_IDX = 1;
        //キーボードデータ_キー制御コード2
        public const int KEYBOARD_DATA_KEY2_IDX = 2;
        //キーボードデータ_キー制御コード3
        public const int KEYBOARD_DATA_KEY3_IDX = 3;
        //キーボードデータ_キー制御コード入力間隔
        public const int KEYBOARD_DATA_KEY_DELAY_IDX = 4;

        //マルチメディアキーデータレングス
        public const int MULTIMEDIA_DATA_LEN = 2;
        //マルチメディアキーデータ_キー制御コード1
        public const int MULTIMEDIA_DATA_VAL1_IDX = 0;

        //マルチメディアキーデータ：キー制御コード1値
        public const byte MULTIMEDIA_DATA_PLAY      = 0x01;
        /// <summary>
        /// Pause takes bit 1 of the first multimedia byte. Each first-byte flag owns exactly one
        /// bit, so several keys can be combined with OR; for example, PLAY | PAUSE gives 0x03.
        /// </summary>
        public const byte MULTIMEDIA_DATA_PAUSE     = 0x02;
        /// <summary>
        /// Record takes bit 2, value 0x04, of the first multimedia byte.
        /// </summary>
        public const byte MULTIMEDIA_DATA_REC       = 0x04;
        /// <summary>
        /// Fast-forward is bit 3 here but multimedia set-type index 4. Because the bit order does
        /// not follow the set-type order, a set type cannot become its mask by shifting 1 left by
        /// the index.
        /// </summary>
        public const byte MULTIMEDIA_DATA_FORWARD   = 0x08;
        /// <summary>
        /// Rewind takes bit 4, value 0x10. Its set type is 5, so it is another case where bit and
        /// index differ.
        /// </summary>
        public const byte MULTIMEDIA_DATA_REWIND    = 0x10;
        /// <summary>
        /// Next track takes bit 5, value 0x20, and is set type 6.
        /// </summary>
        public const byte MULTIMEDIA_DATA_NEXT      = 0x20;
        /// <summary>
        /// Previous track takes bit 6, value 0x40, and is set type 7.
        /// </summary>
        public const byte MULTIMEDIA_DATA_PREVIOUS  = 0x40;
        /// <summary>
        /// Stop takes the top bit, 0x80, even though it is set type 2. This fills all eight bits of
        /// the first byte, which is why mute and the volume keys move to the second byte at
        /// MULTIMEDIA_DATA_VAL2_IDX.
        /// </summary>
        public const byte MULTIMEDIA_DATA_STOP      = 0x80;
        
        //マルチメディアキーデータ_キー制御コード2
        public const int MULTIMEDIA_DATA_VAL2_IDX = 1;

        //マルチメディアキーデータ：キー制御コード2値
        public const byte MULTIMEDIA_DATA_PLAYPAUSE = 0x01;
        /// <summary>
        /// Mute is bit 1 of the second multimedia byte. Set types 0 to 7 name the eight first-byte
        /// keys, and set types 8 to 10 name mute and the two volume keys from this byte. The
        /// combined play/pause flag has no set type of its own in this table.
        /// </summary>
        public const byte MULTIMEDIA_DATA_MUTE      = 0x02;
        /// <summary>
        /// Volume up is bit 2, value 0x04, of the second byte, and is set type 9.
        /// </summary>
        public const byte MULTIMEDIA_DATA_VOL_UP    = 0x04;
        /// <summary>
        /// Volume down is bit 3, value 0x08, and is set type 10. With the three flags above, the
        /// second byte uses only its low four bits, so its largest combined value is 0x0F.
        /// </summary>
        public const byte MULTIMEDIA_DATA_VOL_DOWN  = 0x08;

        //装置データタイプ数
        public const int SW_SETTING_NUM = 120;

        //装置データレングス
        public const int SW_DEVICE_DATA_LEN = 10;
        //装置データ_設定種別
        public const int SW_DEVICE_DATA_SET_DEVICE_TYPE_IDX = 0;
        //装置データ_感度
        public const int SW_DEVICE_DATA_SENSE_IDX = 1;
        //装置データ_動作種別
        public const int SW_DEVICE_DATA_SET_TYPE_IDX = 2;
        //装置データ_クリック種別
        public const int SW_DEVICE_DATA_CLICK_IDX = 3;
        //装置データ_X方向移動量
        public const int SW_DEVICE_DATA_X_MOVE_IDX = 4;
        //装置データ_Y方向移動量
        public const int SW_DEVICE_DATA_Y_MOVE_IDX = 5;
        //装置データ_ホイール
        public const int SW_DEVICE_DATA_WHEEL_IDX = 6;
        //装置データ_横ホイール
        public const int SW_DEVICE_DATA_TILT_IDX = 7;

        //装置データ_設定種別_キーボード
        //装置データ_モディファイ
        public const int SW_DEVICE_DATA_MODIFIER_IDX = 3;
        //装置データ_キー制御コード1
        public const int SW_DEVICE_DATA_KEY1_IDX = 4;
        //装置データ_キー制御コード2
        public const int SW_DEVICE_DATA_KEY2_IDX = 5;
        //装置データ_キー制御コード3
        public const int SW_DEVICE_DATA_KEY3_IDX = 6;
        //装置入力データ_キー制御コード入力間隔
        public const int SW_DEVICE_DATA_KEY_DELAY_IDX = 7;

        //装置データ_設定種別_マルチメディアキー
        //装置データ_キー制御コード1
        public const int SW_DEVICE_DATA_MULTIMEDIA_VAL1_IDX = 3;
        //装置データ_キー制御コード2
        public const int SW_DEVICE_DATA_MULTIMEDIA_VAL2_IDX = 4;
        //装置データ_設定種別_マウス＆キーボード
        //装置データ_モディファイ
        public const int SW_DEVICE_DATA_MOUSEKEYBOARD_MODIFIER_IDX = 8;
        //装置データ_キー制御コード1
        public const int SW_DEVICE_DATA_MOUSEKEYBOARD_KEY1_IDX = 9;

        //装置データ：設定種別数
        public const int SW_SET_DEVICE_TYPE_NUM = 6;
        //装置データ：設定種別_未設定
        public const int SW_SET_DEVICE_TYPE_NONE = 0;
        //装置データ：設定種別_一般
        public const int SW_SET_DEVICE_TYPE_GENERAL = 1;
        //装置データ：設定種別_マウス
        public const int SW_SET_DEVICE_TYPE_MOUSE = 2;
        //装置データ：設定種別_キーボード
        public const int SW_SET_DEVICE_TYPE_KEYBOARD = 3;
        //装置データ：設定種別_マウス＆キーボード
        public const int SW_SET_DEVICE_TYPE_MOUSEKEYBOARD = 4;
        //装置データ：設定種別_マルチメディア
        public const int SW_SET_DEVICE_TYPE_MULTIMEDIA = 5;

        //装置データ：設定種別
        //装置データ：設定種別_未設定
        public const int SW_SET_TYPE_NONE = 0;

        //装置データ：設定種別(設定_一般)数
        public const int SW_SET_TYPE_GENERAL_NUM      = 22;
        //装置データ：設定種別_切替_プロファイル
        public const int SW_SET_TYPE_GENERAL_PROFILE  = 0;
        //装置データ：設定種別_切替_プロファイル1
        public const int SW_SET_TYPE_GENERAL_PROFILE1 = 1;
        //装置データ：設定種別_切替_プロファイル2
        public const int SW_SET_TYPE_GENERAL_PROFILE2 = 2;
        //装置データ：設定種別_切替_プロファイル3
        public const int SW_SET_TYPE_GENERAL_PROFILE3 = 3;
        //装置データ：設定種別_機能
        public const int SW_SET_TYPE_GENERAL_FUNC     = 4;
        //装置データ：設定種別_機能_機能1
        public const int SW_SET_TYPE_GENERAL_FUNC1    = 5;
        //装置データ：設定種別_機能_機能2
        public const int SW_SET_TYPE_GENERAL_FUNC2    = 6;
        //装置データ：設定種別_機能_機能3
        public const int SW_SET_TYPE_GENERAL_FUNC3    = 7;
        //装置データ：設定種別_機能_機能4
        public const int SW_SET_TYPE_GENERAL_FUNC4    = 8;
        //装置データ：設定種別_機能_機能1(一時設定)
        public const int SW_SET_TYPE_GENERAL_FUNC1TEMP = 9;
        //装置データ：設定種別_機能_機能2(一時設定)
        public const int SW_SET_TYPE_GENERAL_FUNC2TEMP = 10;
        //装置データ：設定種別_機能_機能3(一時設定)
        public const int SW_SET_TYPE_GENERAL_FUNC3TEMP = 11;
        //装置データ：設定種別_機能_機能4(一時設定)
        public const int SW_SET_TYPE_GENERAL_FUNC4TEMP = 12;
        //装置データ：設定種別_ホイール：ホイール1～4
        public const int SW_SET_TYPE_GENERAL_WHEEL        = 13;
        //装置データ：設定種別_ホイール_ホイール1
        public const int SW_SET_TYPE_GENERAL_WHEEL1       = 14;
        //装置データ：設定種別_ホイール_ホイール2
        public const int SW_SET_TYPE_GENERAL_WHEEL2       = 15;
        //装置データ：設定種別_ホイール_ホイール3
        public const int SW_SET_TYPE_GENERAL_WHEEL3       = 16;
        //装置データ：設定種別_ホイール_ホイール4
        public const int SW_SET_TYPE_GENERAL_WHEEL4       = 17;
        //装置データ：設定種別_ホイール_ホイール1(一時設定)
        public const int SW_SET_TYPE_GENERAL_WHEEL1TEMP    = 18;
        //装置データ：設定種別_ホイール_ホイール2(一時設定)
        public const int SW_SET_TYPE_GENERAL_WHEEL2TEMP    = 19;
        //装置データ：設定種別_ホイール_ホイール3(一時設定)
        public const int SW_SET_TYPE_GENERAL_WHEEL3TEMP    = 20;
        //装置データ：設定種別_ホイール_ホイール4(一時設定)
        public const int SW_SET_TYPE_GENERAL_WHEEL4TEMP    = 21;
 
        //装置データ：設定種別(設定_マウス)数
        public const int SW_SET_TYPE_MOUSE_NUM = 9;
        //装置データ：設定種別_マウス_左クリック
        public const int SW_SET_TYPE_MOUSE_LCLICK = 0;
        //装置データ：設定種別_マウス_右クリック
        public const int SW_SET_TYPE_MOUSE_RCLICK = 1;
        //装置データ：設定種別_マウス_ホイールクリック
        public const int SW_SET_TYPE_MOUSE_WHCLICK = 2;
        //装置データ：設定種別_マウス_BACKクリック
        public const int SW_SET_TYPE_MOUSE_B4CLICK = 3;
        //装置データ：設定種別_マウス_NEXTクリック
        public const int SW_SET_TYPE_MOUSE_B5CLICK = 4;
        //装置データ：設定種別_マウス_ダブルクリック
        public const int SW_SET_TYPE_MOUSE_DCLICK = 5;
        //装置データ：設定種別_マウス_カーソル移動
        public const int SW_SET_TYPE_MOUSE_MOVE = 6;
        //装置データ：設定種別_マウス_ホイールスクロール
        public const int SW_SET_TYPE_MOUSE_WHSCROLL = 7;
        //装置データ：設定種別_マウス_左右スクロール
        public const int SW_SET_TYPE_MOUSE_TILT = 8;
        
        //装置データ：設定種別(設定_キーボード)数
        public const int SW_SET_TYPE_KEYBOARD_NUM = 1;
        //装置データ：設定種別_キーボード
        public const int SW_SET_TYPE_KEYBOARD_KEY = 0;
        
        //装置データ：設定種別(設定_マルチメディア)数
        public const int SW_SET_TYPE_MULTIMEDIA_NUM = 11;
        //装置データ：設定種別_マルチメディアキー_再生
        public const int SW_SET_TYPE_MULTIMEDIA_PLAY = 0;
        //装置データ：設定種別_マルチメディアキー_一時停止
        public const int SW_SET_TYPE_MULTIMEDIA_PAUSE = 1;
        //装置データ：設定種別_マルチメディアキー_停止
        public const int SW_SET_TYPE_MULTIMEDIA_STOP = 2;
        //装置データ：設定種別_マルチメディアキー_録音
        public const int SW_SET_TYPE_MULTIMEDIA_REC = 3;
        //装置データ：設定種別_マルチメディアキー_早送り
        public const int SW_SET_TYPE_MULTIMEDIA_FORWORD = 4;
        //装置データ：設定種別_マルチメディアキー_巻き戻し
        public const int SW_SET_TYPE_MULTIMEDIA_REWIND = 5;
        //装置データ：設定種別_マルチメディアキー_次の曲
        public const int SW_SET_TYPE_MULTIMEDIA_NEXT = 6;
        //装置データ：設定種別_マルチメディアキー_前の曲
        public const int SW_SET_TYPE_MULTIMEDIA_PREVIOUS = 7;
        //装置データ：設定種別_マルチメディアキー_ミュート
        public const int SW_SET_TYPE_MULTIMEDIA_MUTE = 8;
        //装置データ：設定種別_マルチメディアキー_音量上げる
        public const int SW_SET_TYPE_MULTIMEDIA_VOLUMEUP = 9;
        //装置データ：設定種別_マルチメディアキー_音量下げる
        public const int SW_SET_TYPE_MULTIMEDIA_VOLUMEDOWN = 10;
        
        //ボール機能設定種別数
        public const int BALL_SETTING_NUM = 24;

        //ボール機能制御データレングス
        public const int BALL_CTRL_DATA_LEN = 16;

        //ボール機能方向設定用設定レングス
        public const int BALL_DIR_DEVICE_DATA_LEN = 10;

        //ボール機能制御データ_設定種別
        public const int BALL_CTRL_DATA_SET_FUNC_TYPE_IDX = 0;        
        //ボール機能制御データ_感度
        public const int BALL_CTRL_DATA_SENSE_IDX = 1;
        //ボール機能制御データ_X軸反転
        public const int BALL_CTRL_DATA_X_REV_IDX = 2;
        //ボール機能制御データ_Y軸反転
        public const int BALL_CTRL_DATA_Y_REV_IDX = 3;
        //ボール機能制御データ_キー入力データ_モディファイ
        public const int BALL_CTRL_DATA_DT_KEY_MODIFIER_IDX = 4;
        //ボール機能制御データ_キー入力データ_キー
        public const int BALL_CTRL_DATA_DT_KEY_IDX = 5;
        //ボール機能制御データ_マウス制御情報
        public const int BALL_CTRL_DATA_DT_MOUSE_CTRL_IDX = 6;
        //ボール機能制御データ_マウス左右スクロール反転
        public const int BALL_CTRL_DATA_DT_MOUSE_TILT_IDX = 7;
        //ボール機能制御データ_ドラッグ開始閾値
        public const int BALL_CTRL_DATA_DT_DRAG_THRESHOLD_IDX = 8;
        //ボール機能制御データ_ドラッグ保持時間
        public const int BALL_CTRL_DATA_DT_DRAG_HOLD_TIME_IDX = 9;
        //ボール機能制御データ_ループ入力
        public const int BALL_CTRL_DATA_SC_LOOP_INPUT_IDX = 4;
        //ボール機能制御データ_１音目入力間隔
        public const int BALL_CTRL_DATA_SC_KEY1_DELAY_IDX = 5;
        //ボール機能制御データ_２音目入力間隔
        public const int BALL_CTRL_DATA_SC_KEY2_DELAY_IDX = 6;
        //ボール機能制御データ_X軸入力間隔
        public const int BALL_CTRL_DATA_SC_X_DELAY_IDX = 7;
        //ボール機能制御データ_Y軸入力間隔
        public const int BALL_CTRL_DATA_SC_Y_DELAY_IDX = 8;

        //ボール機能制御データ：設定種別を示す機能種別数
        public const int BALL_CTRL_DATA_SET_FUNC_TYPE_NUM = 4;
        //ボール機能制御データ：設定種別_未設定
        public const int BALL_CTRL_DATA_SET_FUNC_TYPE_NONE = 0;
        //ボール機能制御データ：設定種別_ショートカットキー
        public const int BALL_CTRL_DATA_SET_FUNC_TYPE_SHORTCUT = 1;
        //ボール機能設定データ：設定種別_ドラッグ
        public const int BALL_CTRL_DATA_SET_FUNC_TYPE_DRAG = 2;
        //ボール機能設定データ：設定種別_感度調整
        public const int BALL_CTRL_DATA_SET_FUNC_TYPE_ADJUST = 3;

        //ボール機能方向設定用種別数
        public const int BALL_SET_DEVICE_TYPE_NUM = 5;
        //ボール機能方向設定種別_未設定
        public const int BALL_SET_DEVICE_TYPE_NONE = 0;
        //ボール機能方向設定種別_マウス
        public const int BALL_SET_DEVICE_TYPE_MOUSE = 1;
        //ボール機能方向設定種別_キーボード
        public const int BALL_SET_DEVICE_TYPE_KEYBOARD = 2;
        //ボール機能方向設定種別_マウス＆キーボード
        public const int BALL_SET_DEVICE_TYPE_MOUSEKEYBOARD = 3;
        //ボール機能方向設定種別_マルチメディアキー
        public const int BALL_SET_DEVICE_TYPE_MULTIMEDIA = 4;

        //ボール機能方向設定データ_設定種別
        public const int BALL_DEVICE_DATA_SET_DEVICE_TYPE_IDX = 0;                    
        //ボール機能方向設定データ_感度
        public const int BALL_DEVICE_DATA_SENSE_IDX = 1;                              
        //ボール機能方向設定データ_動作種別                                            
        public const int BALL_DEVICE_DATA_SET_TYPE_IDX = 2;                           
        //ボール機能方向設定データ_クリック種別                                        
        public const int BALL_DEVICE_DATA_CLICK_IDX = 3;                                
        //ボール機能方向設定データ_X方向移動量
        public const int BALL_DEVICE_DATA_X_MOVE_IDX = 4;                               
        //ボール機能方向設定データ_Y方向移動量
        public const int BALL_DEVICE_DATA_Y_MOVE_IDX = 5;                               
        //ボール機能方向設定データ_ホイール                                            
        public const int BALL_DEVICE_DATA_WHEEL_IDX = 6;                                
        //ボール機能方向設定データ_横ホイール                                          
        public const int BALL_DEVICE_DATA_TILT_IDX = 7;                                 
                                                                                      
        //ボール機能方向設定データ_設定種別_キーボード                                 
        //ボール機能方向設定データ_モディファイ
        public const int BALL_DEVICE_DATA_MODIFIER_IDX = 3;                             
        //ボール機能方向設定データ_キー制御コード1
        public const int BALL_DEVICE_DATA_KEY1_IDX = 4;                                 
        //ボール機能方向設定データ_キー制御コード2
        public const int BALL_DEVICE_DATA_KEY2_IDX = 5;                                 
        //ボール機能方向設定データ_キー制御コード3
        public const int BALL_DEVICE_DATA_KEY3_IDX = 6;                                 
                                                                                      
        //ボール機能方向設定データ_設定種別_マルチメディアキー                         
        //ボール機能方向設定データ_キー制御コード1
        public const int BALL_DEVICE_DATA_MULTIMEDIA_VAL1_IDX = 3;                            
        //ボール機能方向設定データ_キー制御コード2
        public const int BALL_DEVICE_DATA_MULTIMEDIA_VAL2_IDX = 4;                            
                                                                                      
        //ボール機能方向設定データ_設定種別_マウス＆キーボード                         
        //ボール機能方向設定データ_モディファイ
        public const int BALL_DEVICE_DATA_MOUSEKEYBOARD_MODIFIER_IDX = 8;             
        //ボール機能方向設定データ_キー制御コード1
        public const int BALL_DEVICE_DATA_MOUSEKEYBOARD_KEY1_IDX = 9;                 
                                                                                      
        //ボール機能方向設定データ：設定種別
        //ボール機能方向設定データ：未設定
        public const int BALL_SET_TYPE_NONE = 0;

        //ボール機能方向設定データ：動作種別(設定_マウス)数                           
        public const int BALL_SET_TYPE_MOUSE_NUM = 9;                                 
        //ボール機能方向設定データ：設定種別_マウス_左クリック                         
        public const int BALL_SET_TYPE_MOUSE_LCLICK = 0;                              
        //ボール機能方向設定データ：設定種別_マウス_右クリック                         
        public const int BALL_SET_TYPE_MOUSE_RCLICK = 1;                              
        //ボール機能方向設定データ：設定種別_マウス_ホイールクリック                   
        public const int BALL_SET_TYPE_MOUSE_WHCLICK = 2;                             
        //ボール機能方向設定データ：設定種別_マウス_BACKクリック                       
        public const int BALL_SET_TYPE_MOUSE_B4CLICK = 3;                             
        //ボール機能方向設定データ：設定種別_マウス_NEXTクリック                       
        public const int BALL_SET_TYPE_MOUSE_B5CLICK = 4;                             
        //ボール機能方向設定データ：設定種別_マウス_ダブルクリック                     
        public const int BALL_SET_TYPE_MOUSE_DCLICK = 5;                              
        //ボール機能方向設定データ：設定種別_マウス_カーソル移動                       
        public const int BALL_SET_TYPE_MOUSE_MOVE = 6;                               
        //ボール機能方向設定データ：設定種別_マウス_ホイールスクロール                 
        public const int BALL_SET_TYPE_MOUSE_WHSCROLL = 7;                            
        //ボール機能方向設定データ：設定種別_マウス_左右スクロール                     
        public const int BALL_SET_TYPE_MOUSE_TILT = 8;                                
                                                                                      
        //ボール機能方向設定データ：動作種別(設定_キーボード)数                       
        public const int BALL_SET_TYPE_KEYBOARD_NUM = 1;                              
        //ボール機能方向設定データ：設定種別_キーボード                               
        public const int BALL_SET_TYPE_KEYBOARD_KEY = 0;                              
                                                                                      
        //ボール機能方向設定データ：動作種別(設定_マルチメディア)数                   
        public const int BALL_SET_TYPE_MULTIMEDIA_NUM = 11;                           
        //ボール機能方向設定データ：設定種別_マルチメディアキー_再生                   
        public const int BALL_SET_TYPE_MULTIMEDIA_PLAY = 0;                           
        //ボール機能方向設定データ：設定種別_マルチメディアキー_一時停止               
        public const int BALL_SET_TYPE_MULTIMEDIA_PAUSE = 1;                          
        //ボール機能方向設定データ：設定種別_マルチメディアキー_停止                   
        public const int BALL_SET_TYPE_MULTIMEDIA_STOP = 2;                           
        //ボール機能方向設定データ：設定種別_マルチメディアキー_録音                   
        public const int BALL_SET_TYPE_MULTIMEDIA_REC = 3;                            
        //ボール機能方向設定データ：設定種別_マルチメディアキー_早送り                 
        public const int BALL_SET_TYPE_MULTIMEDIA_FORWORD = 4;                        
        //ボール機能方向設定データ：設定種別_マルチメディアキー_巻き戻し               
        public const int BALL_SET_TYPE_MULTIMEDIA_REWIND = 5;                         
        //ボール機能方向設定データ：設定種別_マルチメディアキー_次の曲                 
        public const int BALL_SET_TYPE_MULTIMEDIA_NEXT = 6;                           
        //ボール機能方向設定データ：設定種別_マルチメディアキー_前の曲                 
        public const int BALL_SET_TYPE_MULTIMEDIA_PREVIOUS = 7;                       
        //ボール機能方向設定データ：設定種別_マルチメディアキー_ミュート               
        public const int BALL_SET_TYPE_MULTIMEDIA_MUTE = 8;                           
        //ボール機能方向設定データ：設定種別_マルチメディアキー_音量上げる             
        public const int BALL_SET_TYPE_MULTIMEDIA_VOLUMEUP = 9;                       
        //ボール機能方向設定データ：設定種別_マルチメディアキー_音量下げる             
        public const int BALL_SET_TYPE_MULTIMEDIA_VOLUMEDOWN = 10;

        //リターンキーバイバリューコード
        public const int VIRTUAL_KEY_CODE_ENTER = 40;     

        //拡張子
        public const string BACKUP_FILE_EXTENSION      = ".mbf";
        /// <summary>
        /// Both extensions keep their leading dot, which is the form Path.GetExtension returns, so
        /// any match against them must include the dot. The factory preset path above also ends in
        /// the backup extension.
        /// </summary>
        public const string APPLICATION_FILE_EXTENSION = ".exe";

        //バックアップフラグ定義
        public const int BACKUP_FLAG_NON     = 0;
        /// <summary>
        /// Backup flags are plain codes starting at 0 for no operation. An int field left at its
        /// default value therefore reads as BACKUP_FLAG_NON.
        /// </summary>
        public const int BACKUP_FLAG_BACKUP  = 1;
        /// <summary>
        /// Restore is code 2. These are distinct codes, not single bits.
        /// </summary>
        public const int BACKUP_FLAG_RESTORE = 2;
        /// <summary>
        /// Reset is code 3, the highest flag. The flags must be tested for equality and never
        /// combined, because RESTORE | BACKUP also gives 3 and would be read as RESET.
        /// </summary>
        public const int BACKUP_FLAG_RESET   = 3;

        //LED_RGB設定数
        public const int LED_RGB_COLOR_NUM = 3;  
        //LED_色デフォルト設定数
        public const int LED_COLOR_DEFAULT_SET_NUM = 9;  
        //最大値_R
        public const int LED_R_DUTY_MAX = 100;  
        //最大値_G
        public const int LED_G_DUTY_MAX = 100;  
        //最大値_B
        public const int LED_B_DUTY_MAX = 100;  
        //プレビュー表示時間[ms]
        public const int LED_PREVIEW_TIME = 20000;  
                                                            
        //LED_輝度設定数
        public const byte LED_BRIGHTNESS_LEVEL_SET_NUM = 3;  
        //LED_輝度レベル_通常
        public const byte LED_BRIGHTNESS_LEVEL_NORMAL  = 0;  
        //LED_輝度レベル_暗め
        public const byte LED_BRIGHTNESS_LEVEL_DARK    = 1;  
        //LED_輝度レベル_明るめ
        public const byte LED_BRIGHTNESS_LEVEL_LIGHT   = 2;  
                                                            
        //LED_スリープ設定数
        public const byte LED_SLEEP_SETTING_NUM = 2;  
        //LED_スリープ有効
        public const byte LED_SLEEP_ENABLED = 0;  
        //LED_スリープ無効
        public const byte LED_SLEEP_DISABLED = 1;

        //LED_制御種別数
        public const byte LED_LIGHT_TYPE_NUM = 2;  
        //LED_制御種別_プロファイルLED
        public const byte LED_LIGHT_TYPE_PROFILE = 0;  
        //LED_制御種別_ボールLED
        public const byte LED_LIGHT_TYPE_BALL    = 1;  

        //LED_制御種別モード数
        public const byte LED_LIGHT_TYPE_MODE_SETTING_NUM = 2; 
        //LED制御種別モード_ON
        public const byte LED_LIGHT_TYPE_MODE_ON  = 0;   
        //LED制御種別モード_OFF
        public const byte LED_LIGHT_TYPE_MODE_OFF = 1;   
          
        //LED制御種別機能数
        public const byte LED_LIGHT_TYPE_FUNC_SETTING_NUM = 3;
        //LED制御種別機能_ON
        public const byte LED_LIGHT_TYPE_FUNC_ON    = 0;
        //LED制御種別機能_消灯
        public const byte LED_LIGHT_TYPE_FUNC_SLOW  = 1;
        //LED制御種別機能_点滅
        public const byte LED_LIGHT_TYPE_FUNC_FLASH = 2;

        //(通常数値/10)[分]
        public const byte LED_LIGHT_OFF_MODE_TIME_MAX     = 180; 
        //(通常数値/10)[分]
        public const byte LED_LIGHT_OFF_MODE_TIME_DEFAULT = 60;  

        //トップLED ON/OFFフラグ設定数
        public const byte TOP_LED_ONOFF_FLAG_SETTING_NUM = 2;
        //トップLED ON/OFFフラグ設定数_ON
        public const byte TOP_LED_ONOFF_FLAG_ON  = 0;        
        //トップLED ON/OFFフラグ設定数_OFF
        public const byte TOP_LED_ONOFF_FLAG_OFF = 1;

        //xy軸スワップ設定数
        public const byte XY_SWAP_SETTING_NUM = 2;
        //xy軸スワップ_無効
        public const byte XY_SWAP_DISABLED = 0;                                
        //xy軸スワップ_有効
        public const byte XY_SWAP_ENABLED  = 1;   

        //xy軸反転設定数
        public const byte XY_REVERSE_SETTING_NUM = 2; 
        //xy軸反転_無効                           
        public const byte XY_REVERSE_DISABLED    = 0 ;
        //xy軸反転_有効                           
        public const byte XY_REVERSE_ENABLED     = 1 ;
        
        //1stと2ndのスワップ設定数
        public const byte SWAP_1ST_2ND_SETTING_NUM = 2; 
        //1stと2ndのスワップ_無効                           
        public const byte SWAP_1ST_2ND_DISABLED    = 0 ;
        //1stと2ndのスワップ_有効                           
        public const byte SWAP_1ST_2ND_ENABLED     = 1 ;
        
        //キーコード設定チェック数
        public const int KEYBOARD_SET_KEY_NUM = 3;                 
        //キーボード入力間隔_無効
        public const byte KEYBOARD_SET_INPUT_DELAY_DISABLED = 0;

        //XY軸移動方向反転_無効
        public const byte XY_MOVE_REVERSE_DISABLED = 0;
        //XY軸移動方向反転_有効
        public const byte XY_MOVE_REVERSE_ENABLED  = 1;

        //ボール機能_ドラッグ_入力間隔
        public const int BALL_DRAG_HOLD_TIME_MIN     = 1;
        /// <summary>
        /// The drag hold time upper bound is 20 steps. Its slot in the ball control record is
        /// offset 9, which only has this meaning when the function type at offset 0 is drag, code
        /// 2.
        /// </summary>
        public const int BALL_DRAG_HOLD_TIME_MAX     = 20;
        /// <summary>
        /// The default equals the minimum of 1, so a fresh drag function starts at the lowest
        /// hold-time step.
        /// </summary>
        public const int BALL_DRAG_HOLD_TIME_DEFAULT = 1;
        /// <summary>
        /// This is the hold-time multiplier. Applied to the range, 1 × 50 = 50 and 20 × 50 = 1000,
        /// so the scaled values span 50 to 1000 in steps of 50.
        /// </summary>
        public const int BALL_DRAG_HOLD_TIME_MUL     = 50;

        //ボール機能_ショートカットキー_ループ入力
        public const byte BALL_SC_LOOP_INPUT_DISABLED = 0;
        /// <summary>
        /// Loop input is a 0/1 flag at BALL_CTRL_DATA_SC_LOOP_INPUT_IDX, offset 4. The drag layout
        /// uses that same offset for its key modifier, so the byte's meaning depends on whether the
        /// function type at offset 0 is shortcut (1) or drag (2).
        /// </summary>
        public const byte BALL_SC_LOOP_INPUT_ENABLED  = 1;
        //ボール機能_ショートカットキー_キー入力間隔
        public const int BALL_SC_KEY_INPUT_MIN     = 0;
        /// <summary>
        /// Shortcut key delays range from 0 to 100 inclusive. Unlike the keyboard delay, zero is a
        /// valid value here. The first and second key delays sit at offsets 5 and 6, the same slots
        /// the drag layout uses for its key and mouse-control bytes.
        /// </summary>
        public const int BALL_SC_KEY_INPUT_MAX     = 100;
        /// <summary>
        /// The first-key delay defaults to 0, its minimum.
        /// </summary>
        public const int BALL_SC_KEY_INPUT1_DEFAULT = 0;
        /// <summary>
        /// The second-key delay defaults to 1, so the two shortcut delays start one step apart.
        /// </summary>
        public const int BALL_SC_KEY_INPUT2_DEFAULT = 1;

        //修飾キーコード
        public const byte USB_KEY_CODE_CTRL_L   = 0xE0;
        /// <summary>
        /// These are the USB HID usage codes for the eight modifier keys, 0xE0 to 0xE7: left Ctrl,
        /// Shift, Alt and Win take 0xE0 to 0xE3, and the right keys take 0xE4 to 0xE7. Each right
        /// key sits exactly 4 above its left partner, as with Ctrl 0xE0 and 0xE4.
        /// </summary>
        public const byte USB_KEY_CODE_CTRL_R   = 0xE4;
        /// <summary>
        /// Left Shift is 0xE1. The listing groups each left key with its right partner, so the
        /// codes do not appear in numeric order.
        /// </summary>
        public const byte USB_KEY_CODE_SHIFT_L  = 0xE1;
        /// <summary>
        /// Right Shift is 0xE5, which is 0xE1 plus 4.
        /// </summary>
        public const byte USB_KEY_CODE_SHIFT_R  = 0xE5;
        /// <summary>
        /// Left Alt is 0xE2, the third left modifier.
        /// </summary>
        public const byte USB_KEY_CODE_ALT_L    = 0xE2;
        /// <summary>
        /// Right Alt is 0xE6, which is 0xE2 plus 4.
        /// </summary>
        public const byte USB_KEY_CODE_ALT_R    = 0xE6;
        /// <summary>
        /// Left Win is 0xE3, the last left modifier.
        /// </summary>
        public const byte USB_KEY_CODE_WIN_L    = 0xE3;
        /// <summary>
        /// Right Win is 0xE7, the highest modifier code and the last of the eight.
        /// </summary>
        public const byte USB_KEY_CODE_WIN_R    = 0xE7;
        
        //修飾キービット値
        public const byte USB_KEY_BIT_CTRL_L    = 0x01;
        /// <summary>
        /// Each modifier's bit in the HID modifier byte is 1 shifted left by (code − 0xE0). For
        /// right Ctrl, 0xE4 gives 4 and so 0x10. Left keys fill the low nibble and right keys fill
        /// the high nibble.
        /// </summary>
        public const byte USB_KEY_BIT_CTRL_R    = 0x10;
        /// <summary>
        /// Left Shift is 0xE1 − 0xE0 = 1, giving bit 0x02.
        /// </summary>
        public const byte USB_KEY_BIT_SHIFT_L   = 0x02;
        /// <summary>
        /// Right Shift is 0xE5 − 0xE0 = 5, giving 0x20. Combined with left Ctrl, the modifier byte
        /// becomes 0x01 | 0x20 = 0x21.
        /// </summary>
        public const byte USB_KEY_BIT_SHIFT_R   = 0x20;
        /// <summary>
        /// Left Alt is 0xE2 − 0xE0 = 2, giving bit 0x04.
        /// </summary>
        public const byte USB_KEY_BIT_ALT_L     = 0x04;
        /// <summary>
        /// Right Alt is 0xE6 − 0xE0 = 6, giving 0x40.
        /// </summary>
        public const byte USB_KEY_BIT_ALT_R     = 0x40;
        /// <summary>
        /// Left Win is 0xE3 − 0xE0 = 3, giving 0x08, the top bit of the left nibble.
        /// </summary>
        public const byte USB_KEY_BIT_WIN_L     = 0x08;
        /// <summary>
        /// Right Win is 0xE7 − 0xE0 = 7, giving 0x80. With all eight bits assigned, every modifier
        /// held at once gives 0xFF.
        /// </summary>
        public const byte USB_KEY_BIT_WIN_R     = 0x80;

        //ヘルプリンク先のURLの設定
        public const string HELP_LINK_URL_FIRST               = "http://manual.example/tracxcroll/";
        public const string HELP_LINK_URL_LAST                = "";
        /// <summary>
        /// These are the per-language help path segments. English, Chinese, Korean and Traditional
        /// Chinese share the same segment, so only Japanese leads to a separate path.
        /// </summary>
        public const string HELP_LINK_URL_EN                  = "tracxcrollmanual-en/";
        /// <summary>
        /// Japanese is the only culture whose segment differs from the English one.
        /// </summary>
        public const string HELP_LINK_URL_JP                  = "tracxcrollmanual/";
        /// <summary>
        /// The simplified Chinese segment equals the English segment.
        /// </summary>
        public const string HELP_LINK_URL_CN                  = "tracxcrollmanual-en/";
        /// <summary>
        /// The Korean segment also equals the English segment.
        /// </summary>
        public const string HELP_LINK_URL_KR                  = "tracxcrollmanual-en/";
        /// <summary>
        /// The Traditional Chinese segment equals the English segment as well. Changing the English
        /// path does not update these four, because each holds its own literal.
        /// </summary>
        public const string HELP_LINK_URL_TW                  = "tracxcrollmanual-en/";

        /// <summary>
        /// Each culture is listed twice: once with its full language-region name and once with its
        /// two-letter language code. English is en-US and en.
        /// </summary>
        public const string CULTURE_CODE_NAME_EN              = "en-US";
        public const string CULTURE_CODE_NAME_EN_S            = "en";
        /// <summary>
        /// Japanese is ja-JP, or ja in short form.
        /// </summary>
        public const string CULTURE_CODE_NAME_JP              = "ja-JP";
        public const string CULTURE_CODE_NAME_JP_S            = "ja";
        /// <summary>
        /// Simplified Chinese is zh-CN, whose short form zh it shares with Traditional Chinese.
        /// </summary>
        public const string CULTURE_CODE_NAME_CN              = "zh-CN";
        public const string CULTURE_CODE_NAME_CN_S            = "zh";
        /// <summary>
        /// Korean is ko-KR, or ko in short form.
        /// </summary>
        public const string CULTURE_CODE_NAME_KR              = "ko-KR";
        public const string CULTURE_CODE_NAME_KR_S            = "ko";
        /// <summary>
        /// Traditional Chinese is zh-TW.
        /// </summary>
        public const string CULTURE_CODE_NAME_TW              = "zh-TW";
        /// <summary>
        /// The short form is zh, the same as CULTURE_CODE_NAME_CN_S. Only the full names zh-CN and
        /// zh-TW separate the two Chinese cultures, so a match on the short name alone cannot tell
        /// them apart.
        /// </summary>
        public const string CULTURE_CODE_NAME_TW_S            = "zh";

        //キーボードタイプ_数
        public const byte KEYBOARD_TYPE_NUM = 2;
        //キーボードタイプ_US
        public const byte KEYBOARD_TYPE_US  = 0;
        //キーボードタイプ_JA
        public const byte KEYBOARD_TYPE_JA  = 1;

        //キーボード設定アシスト角状態：未設定
        public const int KEYBOARD_SETUP_ASSIST_STATUS_NONE = 0;
        /// <summary>
        /// The assist status values rise by one per step: NONE 0, KEY1 1, KEY2 2 and COMP 3.
        /// </summary>
        public const int KEYBOARD_SETUP_ASSIST_STATUS_KEY1 = 1;
        /// <summary>
        /// The second assist status is 2, one above KEY1.
        /// </summary>
        public const int KEYBOARD_SETUP_ASSIST_STATUS_KEY2 = 2;
        /// <summary>
        /// The completion status is 3, the highest assist value.
        /// </summary>
        public const int KEYBOARD_SETUP_ASSIST_STATUS_COMP = 3;

        //マウス移動の最小値・最大値
        public const decimal MOUSE_MOVE_MIN   = -127;
        /// <summary>
        /// Cursor movement is limited to a symmetric ±127. That range fits a signed byte but leaves
        /// out −128; stored as a two's-complement byte, −127 would be 0x81 and 127 would be 0x7F.
        /// The limits are decimal, so they must be converted before being compared with byte or int
        /// data.
        /// </summary>
        public const decimal MOUSE_MOVE_MAX   = 127;

        //マウススクロール（上下）の最小値・最大値
        public const decimal MOUSE_SCROLL_MIN = -127;
        /// <summary>
        /// Vertical scroll uses the same ±127 range as movement. Its slot in a switch record is
        /// SW_DEVICE_DATA_WHEEL_IDX, offset 6.
        /// </summary>
        public const decimal MOUSE_SCROLL_MAX = 127;

        //マウス左右スクロールの最小値・最大値
        public const decimal MOUSE_TILT_MIN   = -127;
        /// <summary>
        /// Horizontal scroll also uses ±127, and its switch record slot is offset 7.
        /// </summary>
        public const decimal MOUSE_TILT_MAX   =  127;

        //キーボード機能_入力間隔
        public const decimal KEYBOARD_SET_INPUT_DELAY_TIME_MIN     = 1;
        /// <summary>
        /// The keyboard input delay runs from 1 to 250, which fits in one byte. Starting at 1 keeps
        /// 0 free for KEYBOARD_SET_INPUT_DELAY_DISABLED, so a stored 0 means no delay rather than
        /// the smallest delay.
        /// </summary>
        public const decimal KEYBOARD_SET_INPUT_DELAY_TIME_MAX     = 250;
        /// <summary>
        /// The default delay of 50 lies inside the 1 to 250 range.
        /// </summary>
        public const decimal KEYBOARD_SET_INPUT_DELAY_TIME_DEFAULT = 50;

        //ボール機能_ドラッグ_開始閾値
        public const decimal BALL_DRAG_THRESHOLD_MIN     = 1;
        /// <summary>
        /// The drag start threshold runs from 1 to 200, which fits in one byte. It sits at offset 8
        /// of the ball control record when the type is drag.
        /// </summary>
        public const decimal BALL_DRAG_THRESHOLD_MAX     = 200;
        /// <summary>
        /// The threshold default equals its minimum of 1.
        /// </summary>
        public const decimal BALL_DRAG_THRESHOLD_DEFAULT = 1;
        //ボール機能_ショートカットキー_XY軸入力間隔
        public const decimal BALL_SC_XY_INPUT_MIN     = 1;
        /// <summary>
        /// The shortcut X and Y delays run from 1 to 200 and sit at offsets 7 and 8. Those are the
        /// same slots the drag layout uses for tilt reversal and threshold, so a record must be
        /// read with the layout that matches its type.
        /// </summary>
        public const decimal BALL_SC_XY_INPUT_MAX     = 200;
        /// <summary>
        /// The X and Y delays default to their minimum of 1.
        /// </summary>
        public const decimal BALL_SC_XY_INPUT_DEFAULT = 1;

        //設定画面(SW-CH)パネル(1)の位置を指定(左)
        public const int SW_SETTING_PANEL1_LOCATION_X   = 495;
        /// <summary>
        /// The switch settings panel 1 is placed at X 495, Y 300. Panel 2 uses the same X and sits
        /// 55 lower, so the two stack in one column.
        /// </summary>
        public const int SW_SETTING_PANEL1_LOCATION_Y   = 300;

        //設定画面(SW-CH)パネル(2)の位置を指定(左)
        public const int SW_SETTING_PANEL2_LOCATION_X   = 495;
        /// <summary>
        /// Panel 2 is at Y 355, which is 300 + 55.
        /// </summary>
        public const int SW_SETTING_PANEL2_LOCATION_Y   = 355;

        //設定画面(ボール方向機能)パネル(1)の位置を指定(上)
        public const int BALL_SETTING_UP_PANEL1_LOCATION_X   = 235;
        /// <summary>
        /// The ball "up" panel 1 is at X 235, Y 135, the highest of the four direction groups.
        /// </summary>
        public const int BALL_SETTING_UP_PANEL1_LOCATION_Y   = 135;
                                                      
        //設定画面(ボール方向機能)パネル(2)の位置を指定(上)
        public const int BALL_SETTING_UP_PANEL2_LOCATION_X   = 235;
        /// <summary>
        /// The up panel 2 is at Y 190, which is 135 + 55.
        /// </summary>
        public const int BALL_SETTING_UP_PANEL2_LOCATION_Y   = 190;
                                                      
        //設定画面(ボール方向機能)パネル(1)の位置を指定(下)
        public const int BALL_SETTING_DOWN_PANEL1_LOCATION_X = 235;
        /// <summary>
        /// The "down" panels share X 235 with the up panels, so up and down sit in one column, with
        /// down starting at Y 405.
        /// </summary>
        public const int BALL_SETTING_DOWN_PANEL1_LOCATION_Y = 405;
                                                      
        //設定画面(ボール方向機能)パネル(2)の位置を指定(下)
        public const int BALL_SETTING_DOWN_PANEL2_LOCATION_X = 235;
        /// <summary>
        /// The down panel 2 is at Y 460, which is 405 + 55.
        /// </summary>
        public const int BALL_SETTING_DOWN_PANEL2_LOCATION_Y = 460;

        //設定画面(ボール方向機能)パネル(1)の位置を指定(左)
        public const int BALL_SETTING_LEFT_PANEL1_LOCATION_X = 15;
        /// <summary>
        /// The "left" panels sit at X 15, Y 255. That is the same height as the right panels and
        /// between the up (135) and down (405) groups.
        /// </summary>
        public const int BALL_SETTING_LEFT_PANEL1_LOCATION_Y = 255;
                                                      
        //設定画面(ボール方向機能)パネル(2)の位置を指定(左)
        public const int BALL_SETTING_LEFT_PANEL2_LOCATION_X = 15;
        /// <summary>
        /// The left panel 2 is at Y 310, which is 255 + 55.
        /// </summary>
        public const int BALL_SETTING_LEFT_PANEL2_LOCATION_Y = 310;
                                                      
        //設定画面(ボール方向機能)パネル(1)の位置を指定(右)
        public const int BALL_SETTING_RIGHT_PANEL1_LOCATION_X = 465;
        /// <summary>
        /// The "right" panels sit at X 465, which is 450 to the right of the left group, at the
        /// same Y of 255.
        /// </summary>
        public const int BALL_SETTING_RIGHT_PANEL1_LOCATION_Y = 255;
                                                      
        //設定画面(ボール方向機能)パネル(2)の位置を指定(右)
        public const int BALL_SETTING_RIGHT_PANEL2_LOCATION_X = 465;
        /// <summary>
        /// The right panel 2 is at Y 310. In every group, panel 2 sits 55 below panel 1, so moving
        /// one panel without its partner breaks that pairing.
        /// </summary>
        public const int BALL_SETTING_RIGHT_PANEL2_LOCATION_Y = 310;
    }
}
