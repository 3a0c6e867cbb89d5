/*
 * Holds system-wide settings that XmlSerializer writes and reads as named XML elements: a keyboard
 * type, an advanced-mode flag, two enable flags and three application slots, each described by a
 * process type, name, file name and file path. The constructor and init() apply identical
 * defaults. The keyboard type depends on whether the current culture's name equals the Japanese
 * culture constant, each slot gets zero and empty strings, and all flags are off. copy() pushes
 * this object's values into another instance, filling the target's own arrays element by element
 * rather than handing over the source's arrays.
 */
using System;

using System.Xml.Serialization;

using System.Globalization;  // 文化圏取得に必要


namespace TracXcroll
{
    //////////////////////////////////////////////////////////////////
    // システム設定
    [Serializable]
    public class SystemSettingInfo
    {
        /// <summary>
        /// The XmlElement names, not the field names, are what appear in the serialized XML.
        /// Renaming one breaks reading of files saved earlier.
        /// </summary>
        [XmlElement("KeyboardType")]
        public byte Keyboard_Type;                              // SHIFTキーの種類

        [XmlElement("AdvanceMode")]
        public bool Advance_Mode;                               // 高度なモード

        /// <summary>
        /// This array and the three string arrays below are parallel: index i of each describes the
        /// same application slot, so their lengths have to stay equal.
        /// </summary>
        [XmlElement("ActiveApplicationProcessType")]
        public byte[] Active_Application_Process_Type;          // アクティブアプリケーションプロセス種類

        [XmlElement("ActiveApplicationProcessName")]
        public String[] Active_Application_Process_Name;       // アクティブアプリケーションプロセス名

        [XmlElement("ActiveApplicationProcessFileName")]
        public String[] Active_Application_Process_FileName;   // アクティブアプリケーションのファイル名

        [XmlElement("ActiveApplicationProcessFilePath")]
        public String[] Active_Application_Process_FilePath;   // アクティブアプリケーションのファイルパス

        [XmlElement("ActiveApplicationEnabled")]
        public bool Active_Application_Enabled;                // アクティブアプリケーション使用可否

        [XmlElement("NotificationEnabled")]
        public bool Notification_Enabled;                       // 通知バルーン表示可否


        /// <summary>
        /// Sets up a complete default state, so an instance is usable even when no saved XML
        /// supplies values.
        /// </summary>
        public SystemSettingInfo()
        {
            try
            {
                //---------------------------------------------------------------------------
                //-- 文化圏によって日本語か英語を分ける
                if (CultureInfo.CurrentCulture.ToString() == Constants.CULTURE_CODE_NAME_JP)
                {
                    // CultureInfo.ToString() gives the culture name, so only an exact match with
                    // the constant selects this branch; a related culture with a different name
                    // falls to the US type.
                    Keyboard_Type = Constants.KEYBOARD_TYPE_JA;  // 文化圏が日本なら日本語
                }
                else
                {
                    Keyboard_Type = Constants.KEYBOARD_TYPE_US;  // 文化圏が日本以外なら英語
                }
                //---------------------------------------------------------------------------
                Advance_Mode = false;
                // Three slots: indices 0, 1 and 2 are the only valid positions in each of the four
                // arrays.
                Active_Application_Process_Type = new byte[3];
                Active_Application_Process_Name = new string[3];
                Active_Application_Process_FileName = new string[3];
                Active_Application_Process_FilePath = new string[3];
                // Empty strings rather than nulls, so code reading a slot's name or path gets a
                // usable string before anything is configured.
                for (int i = 0; i < Active_Application_Process_Type.Length; ++i)
                {
                    Active_Application_Process_Type[i] = 0;
                    Active_Application_Process_Name[i] = "";            // アクティブアプリケーションプロセス名
                    Active_Application_Process_FileName[i] = "";        // アクティブアプリケーションのファイル名
                    Active_Application_Process_FilePath[i] = "";        // アクティブアプリケーションのファイルパス
                }
                Active_Application_Enabled = false;
                Notification_Enabled = false;
            }
            catch
            {

            }
        }


        /// <summary>
        /// Restores the same defaults as the constructor on an existing instance, replacing the
        /// arrays with fresh ones rather than clearing the old ones in place.
        /// </summary>
        public void init()
        {
            try
            {
                //---------------------------------------------------------------------------
                //-- 文化圏によって日本語か英語を分ける
                if (CultureInfo.CurrentCulture.ToString() == Constants.CULTURE_CODE_NAME_JP)
                {
                    Keyboard_Type = Constants.KEYBOARD_TYPE_JA;  // 文化圏が日本なら日本語
                }
                else
                {
                    Keyboard_Type = Constants.KEYBOARD_TYPE_US;  // 文化圏が日本以外なら英語
                }
                //---------------------------------------------------------------------------
                Advance_Mode = false;
                Active_Application_Process_Type = new byte[3];
                Active_Application_Process_Name = new string[3];
                Active_Application_Process_FileName = new string[3];
                Active_Application_Process_FilePath = new string[3];
                for (int i = 0; i < Active_Application_Process_Type.Length; ++i)
                {
                    Active_Application_Process_Type[i] = 0;
                    Active_Application_Process_Name[i] = "";            // アクティブアプリケーションプロセス名
                    Active_Application_Process_FileName[i] = "";        // アクティブアプリケーションのファイル名
                    Active_Application_Process_FilePath[i] = "";        // アクティブアプリケーションのファイルパス
                }
                Active_Application_Enabled = false;
                Notification_Enabled = false;
            }
            catch
            {

            }
        }


        // 各設定情報クラスで個別に実装
        public void copy(SystemSettingInfo p_ssi)
        {
            // Copies from this object into p_ssi, not the other way round, so the caller passes
            // the destination.
            try
            {
                p_ssi.Keyboard_Type = Keyboard_Type;
                p_ssi.Advance_Mode = Advance_Mode;
                // A target whose arrays are missing gets fresh three-slot arrays. Existing target
                // arrays are kept and overwritten element by element, so no array is shared with
                // the source afterwards.
                if (p_ssi.Active_Application_Process_Type == null)
                {
                    p_ssi.Active_Application_Process_Type = new byte[3];
                }
                if (p_ssi.Active_Application_Process_Name == null)
                {
                    p_ssi.Active_Application_Process_Name = new string[3];
                }
                if (p_ssi.Active_Application_Process_FileName == null)
                {
                    p_ssi.Active_Application_Process_FileName = new string[3];
                }
                if (p_ssi.Active_Application_Process_FilePath == null)
                {
                    p_ssi.Active_Application_Process_FilePath = new string[3];
                }
                // The source's process-type array sets the loop length for all four arrays,
                // relying on them being parallel. For example, with three source slots, indices 0
                // to 2 are copied into each target array.
                for (int ii = 0; ii < Active_Application_Process_Type.Length; ++ii)
                {
                    // Each array is checked for null on its own, so a missing source array leaves
                    // the matching target entries as they were while the others are still copied.
                    if (Active_Application_Process_Type != null)
                    {
                        p_ssi.Active_Application_Process_Type[ii] = Active_Application_Process_Type[ii];
                    }
                    if (Active_Application_Process_Name != null)
                    {
                        p_ssi.Active_Application_Process_Name[ii] = Active_Application_Process_Name[ii];
                    }
                    if (Active_Application_Process_FileName != null)
                    {
                        p_ssi.Active_Application_Process_FileName[ii] = Active_Application_Process_FileName[ii];
                    }
                    if (Active_Application_Process_FilePath != null)
                    {
                        p_ssi.Active_Application_Process_FilePath[ii] = Active_Application_Process_FilePath[ii];
                    }
                }
                // The scalar flags are copied after the arrays, so every setting ends up on the
                // target.
                p_ssi.Active_Application_Enabled = Active_Application_Enabled;
                p_ssi.Notification_Enabled = Notification_Enabled;
            }
            catch
            {

            }
        }
    }
}
