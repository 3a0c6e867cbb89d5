/*
 * Holds the trackball device settings that are written to and read from XML by XmlSerializer,
 * split over three serializable classes: per-ball control, direction, mouse, keyboard and
 * multimedia bytes; a four-entry ball order; and four ball function names. Each class allocates
 * fixed-size arrays in its parameterless constructor. The set, get and clear methods write into
 * those arrays in place, while the XML row properties replace the two-dimensional tables on load.
 * Copy and DataChangeCheck pair one instance with another field by field and skip any field whose
 * lengths differ. Most methods catch and discard every exception and report only through a return
 * value.
 */
using System;
using System.Windows.Forms;
using TracXcroll.Properties;

namespace TracXcroll
{
	// ファイル保存用設定
	//-----------------------------------------------------------------
	#region SetData_BALL Class
	//-----------------------------------------------------------------
	#region  シリアライズリソース
	[Serializable()]
	#endregion
	public class SetData_BALL
	{
		#region  シリアライズリソース
		//-----------------------------------------------------------------
		//  設定ルートタグはクラス名又は構造体名となる
		/// <summary>制御種別</summary>
		[System.Xml.Serialization.XmlElement("CTRL_DATA")]
		public byte[] ctrl_data;       // 制御種別
		/// <summary>
		/// The direction table is kept out of XML directly; dir_data_rows below carries the same
		/// bytes, so code reading dir_data sees what the file holds.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public byte[,] dir_data;     // 各方向の設定
		/// <summary>
		/// On save the getter builds fresh row arrays from dir_data. On load the setter replaces
		/// dir_data with a new table shaped by the rows read, so its size after loading follows the
		/// file, not the constructor's 4 by 10.
		/// </summary>
		[System.Xml.Serialization.XmlElement("DIR_DATA")]
		public byte[][] dir_data_rows { get { return my_Table_To_Rows(dir_data); } set { dir_data = my_Rows_To_Table(value); } }
		[System.Xml.Serialization.XmlElement("SET_DEVICE_TYPE")]
		public byte[] set_device_type;      // ボールデバイス種別
		[System.Xml.Serialization.XmlElement("SENSITIVITY")]
		public byte[] sensitivity;      // 感度設定
		[System.Xml.Serialization.XmlElement("SET_TYPE")]
		public byte[] set_type;         // ボールの正逆切り替え
		/// <summary>
		/// Serialized only through mouse_data_rows, which works the same way as dir_data_rows.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public byte[,] mouse_data;     // マウス設定データ
		/// <summary>
		/// With the constructor's sizes this gives four rows of five bytes each.
		/// </summary>
		[System.Xml.Serialization.XmlElement("MOUSE_DATA")]
		public byte[][] mouse_data_rows { get { return my_Table_To_Rows(mouse_data); } set { mouse_data = my_Rows_To_Table(value); } }
		/// <summary>
		/// Serialized only through keyboard_data_rows.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public byte[,] keyboard_data;  // キーボードデータ
		[System.Xml.Serialization.XmlElement("KEYBOARD_DATA")]
		public byte[][] keyboard_data_rows { get { return my_Table_To_Rows(keyboard_data); } set { keyboard_data = my_Rows_To_Table(value); } }
		/// <summary>
		/// Serialized only through multimedia_data_rows, four rows of two bytes.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public byte[,] multimedia_data; // マルチメディアデータ
		[System.Xml.Serialization.XmlElement("MULTIMEDIA_DATA")]
		public byte[][] multimedia_data_rows { get { return my_Table_To_Rows(multimedia_data); } set { multimedia_data = my_Rows_To_Table(value); } }
		//-----------------------------------------------------------------
		#endregion
		//-----------------------------------------------------------------
		#region  シリアライズリソース
		/// <summary>シリアライズ用コンストラクタ</summary>
		#endregion
		public SetData_BALL()
		{
			// Allocation and filling share one try with an empty catch, so an exception here
			// leaves a partly built object instead of failing construction.
			try
			{
				//-----------------------------------------------------------------
#region  シリアライズリソース
				//  上記取得変数のタグ名と同一の変数名でのデータ参照に成る
				ctrl_data = new byte[16];	// 制御種別
				// Every table has 4 rows, the same count as the four-entry arrays below, so the
				// loops further down address row i of each table and entry i of each array in one
				// pass.
				dir_data = new byte[4, 10];	// 各方向の設定
				set_device_type = new byte[4];	// ボールデバイス種別
				sensitivity = new byte[4];	// 感度設定
				set_type = new byte[4];	// ボールの正逆切り替え
				mouse_data = new byte[4, 5];	// マウス設定データ
				keyboard_data = new byte[4, 5];	// キーボードデータ
				multimedia_data = new byte[4, 2];	// マルチメディアデータ
#endregion
				//-----------------------------------------------------------------
				for (int i = 0; i < 16; ++i)
				{
					// New arrays already hold zero. The explicit writes make a fresh object match
					// one reset by Init.
					ctrl_data[i] = 0x00;	// 制御データ
				}
				for (int i = 0; i < 4; ++i)
				{
					set_device_type[i] = 0x00;
					// Sensitivity is the one field whose reset value is not zero, and every reset
					// path in this class writes this same constant.
					sensitivity[i] = Constants.SENSITIVITY_DEFAULT;		// 感度設定
					set_type[i] = 0x00;
					for (int j = 0; j < 10; ++j)
					{
						dir_data[i, j] = 0x00;
					}
					for (int j = 0; j < 5; ++j)
					{
						mouse_data[i, j] = 0x00;
					}
					for (int j = 0; j < 5; ++j)
					{
						keyboard_data[i, j] = 0x00;
					}
					for (int j = 0; j < 2; ++j)
					{
						multimedia_data[i, j] = 0x00;
					}
				}
			}
			catch
			{
			}
		}
		//-----------------------------------------------------------------
		// XmlSerializer takes no two-dimensional array: each row of one is kept as one element.
		private static byte[][] my_Table_To_Rows(byte[,] p_table)
		{
			// The row count comes from the table's first dimension and the width from its second.
			// A 4 by 10 table yields four new arrays of ten bytes, copied, so editing the rows
			// leaves the table untouched.
			byte[][] rows = new byte[p_table.GetLength(0)][];
			for (int i = 0; i < rows.Length; ++i)
			{
				rows[i] = new byte[p_table.GetLength(1)];
				for (int j = 0; j < rows[i].Length; ++j)
				{
					rows[i][j] = p_table[i, j];
				}
			}
			return rows;
		}
		//-----------------------------------------------------------------
		private static byte[,] my_Rows_To_Table(byte[][] p_rows)
		{
			// The width is taken from the first row alone, and empty input gives a 0 by 0 table.
			// Example: rows {1,2,3} and {4,5,6} give a 2 by 3 table with table[1,0] = 4. Extra
			// bytes in later, longer rows are dropped, and a shorter later row makes the indexing
			// throw out of this method.
			byte[,] table = new byte[p_rows.Length, (p_rows.Length == 0) ? 0 : p_rows[0].Length];
			for (int i = 0; i < table.GetLength(0); ++i)
			{
				for (int j = 0; j < table.GetLength(1); ++j)
				{
					table[i, j] = p_rows[i][j];
				}
			}
			return table;
		}
		//-----------------------------------------------------------------
		public int Init()
		{
			// Init rewrites the arrays already allocated, using the fixed bounds 4, 10, 5 and 2
			// rather than their lengths. If a loaded table is smaller, the first out-of-range
			// write throws into the empty catch, and later fields keep their old values while 0 is
			// still returned.
			int nRet = 0;
			try
			{
				for (int i = 0; i < 16; ++i)
				{
					ctrl_data[i] = 0x00;	// 制御データ
				}
				for (int i = 0; i < 4; ++i)
				{
					set_device_type[i] = 0x00;
					sensitivity[i] = Constants.SENSITIVITY_DEFAULT;		// 感度設定
					set_type[i] = 0x00;
					for (int j = 0; j < 10; ++j)
					{
						dir_data[i, j] = 0x00;
					}
					for (int j = 0; j < 5; ++j)
					{
						mouse_data[i, j] = 0x00;
					}
					for (int j = 0; j < 5; ++j)
					{
						keyboard_data[i, j] = 0x00;
					}
					for (int j = 0; j < 2; ++j)
					{
						multimedia_data[i, j] = 0x00;
					}
				}
			}
			catch
			{
			}
			return nRet;
		}
		//-----------------------------------------------------------------
		public int Dispose()
		{
			// Releases nothing and always returns 0, so calling it does not change the data.
			int nRet = 0;
			return nRet;
		}
		//-----------------------------------------------------------------
		public int Copy(SetData_BALL p_CopyData)
		{
			// nRet becomes -1 when any field's element count differs from the source's, but later
			// fields are still copied, so -1 can follow a partial copy. Example: a source with an
			// 8-byte ctrl_data leaves this ctrl_data as it is, copies every other field and
			// returns -1. An exception leaves whatever was copied so far.
			int nRet = 0;
			try
			{
				if (this.ctrl_data.Length == p_CopyData.ctrl_data.Length)
				{
					for (int i = 0; i < this.ctrl_data.Length; ++i)
					{
						this.ctrl_data[i] = p_CopyData.ctrl_data[i];
					}
				}
				else
				{
					nRet = -1;
				}
				// For a table, Length is the total element count, so only the product of the
				// dimensions is compared, 4 × 10 = 40 for both, before the row-by-row copy.
				if (this.dir_data.Length == p_CopyData.dir_data.Length)
				{
					for (int i = 0; i < this.dir_data.GetLength(0); ++i)
					{
						for (int j = 0; j < this.dir_data.GetLength(1); ++j)
						{
							this.dir_data[i, j] = p_CopyData.dir_data[i, j];
						}
					}
				}
				else
				{
					nRet = -1;
				}
				if (this.set_device_type.Length == p_CopyData.set_device_type.Length)
				{
					for (int i = 0; i < this.set_device_type.Length; ++i)
					{
						this.set_device_type[i] = p_CopyData.set_device_type[i];
					}
				}
				else
				{
					nRet = -1;
				}
				if (this.sensitivity.Length == p_CopyData.sensitivity.Length)
				{
					for (int i = 0; i < this.sensitivity.Length; ++i)
					{
						this.sensitivity[i] = p_CopyData.sensitivity[i];
					}
				}
				else
				{
					nRet = -1;
				}
				if (this.set_type.Length == p_CopyData.set_type.Length)
				{
					for (int i = 0; i < this.set_type.Length; ++i)
					{
						this.set_type[i] = p_CopyData.set_type[i];
					}
				}
				else
				{
					nRet = -1;
				}
				if (this.mouse_data.Length == p_CopyData.mouse_data.Length)
				{
					for (int i = 0; i < this.mouse_data.GetLength(0); ++i)
					{
						for (int j = 0; j < this.mouse_data.GetLength(1); ++j)
						{
							this.mouse_data[i, j] = p_CopyData.mouse_data[i, j];
						}
					}
				}
				else
				{
					nRet = -1;
				}
				if (this.keyboard_data.Length == p_CopyData.keyboard_data.Length)
				{
					for (int i = 0; i < this.keyboard_data.GetLength(0); ++i)
					{
						for (int j = 0; j < this.keyboard_data.GetLength(1); ++j)
						{
							this.keyboard_data[i, j] = p_CopyData.keyboard_data[i, j];
						}
					}
				}
				else
				{
					nRet = -1;
				}
				if (this.multimedia_data.Length == p_CopyData.multimedia_data.Length)
				{
					for (int i = 0; i < this.multimedia_data.GetLength(0); ++i)
					{
						for (int j = 0; j < this.multimedia_data.GetLength(1); ++j)
						{
							this.multimedia_data[i, j] = p_CopyData.multimedia_data[i, j];
						}
					}
				}
				else
				{
					nRet = -1;
				}
			}
			catch
			{
			}
			return nRet;
		}
		//-----------------------------------------------------------------
		public bool DataChangeCheck(SetData_BALL p_CopyData)
		{
			// Returns true once any compared byte differs. A field whose lengths differ is skipped
			// rather than reported, so shape differences alone give false.
			bool bRet = false;
			try
			{
				if (this.ctrl_data.Length == p_CopyData.ctrl_data.Length)
				{
					for (int i = 0; i < this.ctrl_data.Length; ++i)
					{
						if (this.ctrl_data[i] != p_CopyData.ctrl_data[i])
						{
							bRet = true;
							break;
						}
					}
				}
				// The inner break ends only the column loop, so the bRet test after it is what
				// leaves the row loop as well. Later fields are still scanned once bRet is true,
				// but the result cannot return to false.
				if (this.dir_data.Length == p_CopyData.dir_data.Length)
				{
					for (int i = 0; i < this.dir_data.GetLength(0); ++i)
					{
						for (int j = 0; j < this.dir_data.GetLength(1); ++j)
						{
							if (this.dir_data[i, j] != p_CopyData.dir_data[i, j])
							{
								bRet = true;
								break;
							}
						}
						if (bRet)
						{
							break;
						}
					}
				}
				if (this.set_device_type.Length == p_CopyData.set_device_type.Length)
				{
					for (int i = 0; i < this.set_device_type.Length; ++i)
					{
						if (this.set_device_type[i] != p_CopyData.set_device_type[i])
						{
							bRet = true;
							break;
						}
					}
				}
				if (this.sensitivity.Length == p_CopyData.sensitivity.Length)
				{
					for (int i = 0; i < this.sensitivity.Length; ++i)
					{
						if (this.sensitivity[i] != p_CopyData.sensitivity[i])
						{
							bRet = true;
							break;
						}
					}
				}
				if (this.set_type.Length == p_CopyData.set_type.Length)
				{
					for (int i = 0; i < this.set_type.Length; ++i)
					{
						if (this.set_type[i] != p_CopyData.set_type[i])
						{
							bRet = true;
							break;
						}
					}
				}
				if (this.mouse_data.Length == p_CopyData.mouse_data.Length)
				{
					for (int i = 0; i < this.mouse_data.GetLength(0); ++i)
					{
						for (int j = 0; j < this.mouse_data.GetLength(1); ++j)
						{
							if (this.mouse_data[i, j] != p_CopyData.mouse_data[i, j])
							{
								bRet = true;
								break;
							}
						}
						if (bRet)
						{
							break;
						}
					}
				}
				if (this.keyboard_data.Length == p_CopyData.keyboard_data.Length)
				{
					for (int i = 0; i < this.keyboard_data.GetLength(0); ++i)
					{
						for (int j = 0; j < this.keyboard_data.GetLength(1); ++j)
						{
							if (this.keyboard_data[i, j] != p_CopyData.keyboard_data[i, j])
							{
								bRet = true;
								break;
							}
						}
						if (bRet)
						{
							break;
						}
					}
				}
				if (this.multimedia_data.Length == p_CopyData.multimedia_data.Length)
				{
					for (int i = 0; i < this.multimedia_data.GetLength(0); ++i)
					{
						for (int j = 0; j < this.multimedia_data.GetLength(1); ++j)
						{
							if (this.multimedia_data[i, j] != p_CopyData.multimedia_data[i, j])
							{
								bRet = true;
								break;
							}
						}
						if (bRet)
						{
							break;
						}
					}
				}
			}
			catch
			{
			}
			return bRet;
		}
		//-----------------------------------------------------------------
		public int ctrl_data_set(byte[] p_ctrl_data)
		{
			int nRet = 0;
			try
			{
				// A length mismatch makes the call do nothing, and 0 is returned either way, so
				// callers cannot tell whether the bytes were stored.
				if (this.ctrl_data.GetLength(0) == p_ctrl_data.GetLength(0))
				{
					for (int i = 0; i < p_ctrl_data.GetLength(0); i++)
					{
						this.ctrl_data[i] = p_ctrl_data[i];
					}
				}
			}
			catch
			{
			}
			return nRet;
		}
		//-----------------------------------------------------------------
		public int ctrl_data_get(ref byte[] p_ctrl_data)
		{
			int nRet = 0;
			try
			{
				// The ref parameter is never reassigned. The caller's own array, which must
				// already be as long as ctrl_data, receives the bytes.
				if (this.ctrl_data.GetLength(0) == p_ctrl_data.GetLength(0))
				{
					for (int i = 0; i < this.ctrl_data.GetLength(0); i++)
					{
						p_ctrl_data[i] = this.ctrl_data[i];
					}
				}
			}
			catch
			{
			}
			return nRet;
		}
		//-----------------------------------------------------------------
		public int dir_data_set(int p_dir_idx, byte[] p_dir_data)
		{
			int nRet = 0;
			try
			{
				// p_dir_idx is bounded above only. A negative index makes the first write throw,
				// the catch swallows it, and nothing changes. Example: index 2 with a 10-byte
				// array overwrites row 2 of the 4 by 10 table.
				if ((p_dir_idx < this.dir_data.GetLength(0)) && (this.dir_data.GetLength(1) == p_dir_data.GetLength(0)))
				{
					for (int i = 0; i < this.dir_data.GetLength(1); i++)
					{
						this.dir_data[p_dir_idx, i] = p_dir_data[i];
					}
				}
			}
			catch
			{
			}
			return nRet;
		}
		//-----------------------------------------------------------------
		public int dir_data_get(int p_dir_idx, ref byte[] p_dir_data)
		{
			int nRet = 0;
			try
			{
				// Uses the same bounds as dir_data_set and copies one row out into the caller's
				// ten-entry array.
				if ((p_dir_idx < this.dir_data.GetLength(0)) && (this.dir_data.GetLength(1) == p_dir_data.GetLength(0)))
				{
					for (int i = 0; i < this.dir_data.GetLength(1); i++)
					{
						p_dir_data[i] = this.dir_data[p_dir_idx, i];
					}
				}
			}
			catch
			{
			}
			return nRet;
		}
		//-----------------------------------------------------------------
		public int data_clear()
		{
			int nRet = 0;
			try
			{
				// Ends with the same values as Init, but the control loop is bounded by the
				// array's actual length rather than 16.
				for (int i = 0; i < this.ctrl_data.Length; ++i)
				{
					this.ctrl_data[i] = 0;
				}
				for (int i = 0; i < 4; ++i)
				{
					set_device_type[i] = 0x00;
					sensitivity[i] = Constants.SENSITIVITY_DEFAULT;		// 感度設定
					set_type[i] = 0x00;
					for (int j = 0; j < 10; ++j)
					{
						this.dir_data[i, j] = 0;
					}
					for (int j = 0; j < 5; ++j)
					{
						this.mouse_data[i, j] = 0;
					}
					for (int j = 0; j < 5; ++j)
					{
						this.keyboard_data[i, j] = 0;
					}
					for (int j = 0; j < 2; ++j)
					{
						this.multimedia_data[i, j] = 0;
					}
				}
			}
			catch
			{
			}
			return nRet;
		}
		//-----------------------------------------------------------------
		public int ctrl_data_clear()
		{
			int nRet = 0;
			try
			{
				// Only the control bytes are zeroed. All per-ball arrays and tables keep their
				// values.
				for (int i = 0; i < this.ctrl_data.Length; ++i)
				{
					this.ctrl_data[i] = 0;
				}
			}
			catch
			{
			}
			return nRet;
		}
		//-----------------------------------------------------------------
		public int dir_data_clear(int p_dir_id)
		{
			int nRet = 0;
			try
			{
				// Unlike dir_data_set, both bounds are checked here. An id outside 0 to 3 leaves
				// the table unchanged and still returns 0.
				if ((0 <= p_dir_id) && (p_dir_id < 4))
				{
					for (int i = 0; i < this.dir_data.GetLength(1); ++i)
					{
						this.dir_data[p_dir_id, i] = 0;
					}
				}
			}
			catch
			{
			}
			return nRet;

		}
		//-----------------------------------------------------------------
		public int disp_data_clear()
		{
			int nRet = 0;
			try
			{
				// Resets every per-ball field except dir_data and leaves ctrl_data untouched, so
				// direction and control settings survive this call.
				for (int i = 0; i < 4; ++i)
				{
					set_device_type[i] = 0x00;
					sensitivity[i] = Constants.SENSITIVITY_DEFAULT;		// 感度設定
					set_type[i] = 0x00;
					for (int j = 0; j < 5; ++j)
					{
						mouse_data[i, j] = 0x00;
					}
					for (int j = 0; j < 5; ++j)
					{
						keyboard_data[i, j] = 0x00;
					}
					for (int j = 0; j < 2; ++j)
					{
						multimedia_data[i, j] = 0x00;
					}
				}
			}
			catch
			{
			}
			return nRet;
		}
		//-----------------------------------------------------------------
		public int data_all_clear()
		{
			int nRet = 0;
			try
			{
				// Init's return value is dropped, and this method returns 0 regardless.
				this.Init();
			}
			catch
			{
			}
			return nRet;
		}

	}// SetData_BALL Class
	#endregion

	#region SetData_BALLORDER Class
	/// <summary>
	/// Holds a four-byte ball order list serialized as ORDER_DATA. The constructor leaves every
	/// entry 0, while Init and both clear methods store each index as its own value, giving 0, 1,
	/// 2, 3. A freshly built object therefore differs from a reset one until Init is called.
	/// </summary>
	[Serializable()]
	//------------------------------------------------------------------------------
	public class SetData_BALLORDER
	{
		//-----------------------------------------------------------------
		/// <summary>ボール追加設定</summary>
		[System.Xml.Serialization.XmlElement("ORDER_DATA")]
		public byte[] order_data;			// Ball追加設定
		//-----------------------------------------------------------------
		///<summary>シリアライズ用コンストラクタ</summary>
		public SetData_BALLORDER()
		{
			try
			{
				// The new array is zero-filled. The 0, 1, 2, 3 order appears only after Init or a
				// clear call.
				order_data = new byte[4];
			}
			catch
			{
			}
		}
		//-----------------------------------------------------------------
		public int Init()
		{
			int nRet = 0;
			try
			{
				for (int i = 0; i < 4; ++i)
				{
					// The mask leaves i unchanged for indexes below 256, so entry i receives value
					// i.
					order_data[i] = (byte)(i & 0xff); // ボール追加設定
				}
			}
			catch
			{
			}
			return nRet;
		}
		//-----------------------------------------------------------------
		public int Dispose()
		{
			int nRet = 0;
			return nRet;
		}
		//-----------------------------------------------------------------
		public int Copy(SetData_BALLORDER p_CopyData)
		{
			int nRet = 0;
			try
			{
				// Unlike SetData_BALL.Copy, a length mismatch here is ignored silently and 0 is
				// still returned.
				if (this.order_data.Length == p_CopyData.order_data.Length)
				{
					for (int i = 0; i < this.order_data.Length; ++i)
					{
						this.order_data[i] = p_CopyData.order_data[i];
					}
				}
			}
			catch
			{
			}
			return nRet;
		}
		//-----------------------------------------------------------------
		public bool DataChangeCheck(SetData_BALLORDER p_CopyData)
		{
			bool bRet = false;
			try
			{
				// Mismatched lengths are skipped and reported as no change.
				if (this.order_data.Length == p_CopyData.order_data.Length)
				{
					for (int i = 0; i < this.order_data.Length; ++i)
					{
						if (this.order_data[i] != p_CopyData.order_data[i])
						{
							bRet = true;
							break;
						}
					}
				}
			}
			catch
			{
			}
			return bRet;
		}
		//-----------------------------------------------------------------
		public int order_data_set(byte[] p_order_data)
		{
			int nRet = 0;
			try
			{
				// A length mismatch leaves order_data as it is, and the return stays 0.
				if (this.order_data.GetLength(0) == p_order_data.GetLength(0))
				{
					for (int i = 0; i < p_order_data.GetLength(0); i++)
					{
						this.order_data[i] = p_order_data[i];
					}
				}
			}
			catch
			{
			}
			return nRet;
		}
		//-----------------------------------------------------------------
		public int order_data_get(ref byte[] p_order_data)
		{
			int nRet = 0;
			try
			{
				// Fills the caller's array in place. It must already have four entries for
				// anything to be copied.
				if (this.order_data.GetLength(0) == p_order_data.GetLength(0))
				{
					for (int i = 0; i < this.order_data.GetLength(0); i++)
					{
						p_order_data[i] = this.order_data[i];
					}
				}
			}
			catch
			{
			}
			return nRet;
		}
		//-----------------------------------------------------------------
		public int data_clear()
		{
			int nRet = 0;
			try
			{
				// The counter is a byte, so it serves directly as the stored value. For the
				// four-entry array the result matches Init.
				for (byte i = 0; i < this.order_data.Length; i++)
				{
					this.order_data[i] = i;
				}
			}
			catch
			{
			}
			return nRet;
		}
		//-----------------------------------------------------------------
		public int order_data_clear()
		{
			int nRet = 0;
			try
			{
				// Performs exactly the same reset as data_clear.
				for (byte i = 0; i < this.order_data.Length; i++)
				{
					this.order_data[i] = i;
				}
			}
			catch
			{
			}
			return nRet;
		}
		//-----------------------------------------------------------------
		public int data_all_clear()
		{
			int nRet = 0;
			try
			{
				// Delegates to Init and returns 0 whatever Init reports.
				this.Init();
			}
			catch
			{
			}
			return nRet;
		}
	}// SetData_BALLORDER Class
	#endregion

	#region SetData_BALLFUNC_NAME Class
	/// <summary>
	/// Holds four ball function names serialized as BALL_FUNC_NAME elements. Each entry starts as,
	/// and resets to, the BALL_FUNC_NAME_UNDEFINE resource string.
	/// </summary>
	[Serializable()]
	//------------------------------------------------------------------------------
	public class SetData_BALLFUNC_NAME
	{
		//-----------------------------------------------------------------
		/// <summary>ボール動作名設定</summary>
		[System.Xml.Serialization.XmlElement("BALL_FUNC_NAME")]
		public string[] ball_func_name;
		//-----------------------------------------------------------------
		///<summary>シリアライズ用コンストラクタ</summary>
		public SetData_BALLFUNC_NAME()
		{
			try
			{
				ball_func_name = new string[4];
				for (int i = 0; i < 4; ++i)
				{
					// All four entries receive the same resource string value.
					ball_func_name[i] = Resources.BALL_FUNC_NAME_UNDEFINE;
				}
			}
			catch
			{
			}
		}
		//-----------------------------------------------------------------
		public int Init()
		{
			int nRet = 0;
			try
			{
				for (int i = 0; i < 4; ++i)
				{
					ball_func_name[i] = Resources.BALL_FUNC_NAME_UNDEFINE;
				}
			}
			catch
			{
			}
			return nRet;
		}
		//-----------------------------------------------------------------
		public int Dispose()
		{
			int nRet = 0;
			return nRet;
		}
		//-----------------------------------------------------------------
		public int Copy(SetData_BALLFUNC_NAME p_CopyData)
		{
			int nRet = 0;
			try
			{
				if (this.ball_func_name.Length == p_CopyData.ball_func_name.Length)
				{
					for (int i = 0; i < this.ball_func_name.Length; ++i)
					{
						// Copies string references. Strings are immutable, so a later edit to
						// either object replaces an entry rather than altering shared text.
						this.ball_func_name[i] = p_CopyData.ball_func_name[i];
					}
				}
			}
			catch
			{
			}
			return nRet;
		}
		//-----------------------------------------------------------------
		public bool DataChangeCheck(SetData_BALLFUNC_NAME p_CopyData)
		{
			bool bRet = false;
			try
			{
				if (this.ball_func_name.Length == p_CopyData.ball_func_name.Length)
				{
					for (int i = 0; i < this.ball_func_name.Length; ++i)
					{
						// The string != operator compares text, not references, so an equal name
						// loaded separately counts as unchanged, and null against null also counts
						// as unchanged.
						if (this.ball_func_name[i] != p_CopyData.ball_func_name[i])
						{
							bRet = true;
							break;
						}
					}
				}
			}
			catch
			{
			}
			return bRet;
		}
		//-----------------------------------------------------------------
		public int name_data_set(string[] p_name_data)
		{
			int nRet = 0;
			try
			{
				// A length mismatch stores nothing, and 0 is returned either way.
				if (this.ball_func_name.GetLength(0) == p_name_data.GetLength(0))
				{
					for (int i = 0; i < p_name_data.GetLength(0); i++)
					{
						this.ball_func_name[i] = p_name_data[i];
					}
				}
			}
			catch
			{
			}
			return nRet;
		}
		//-----------------------------------------------------------------
		public int name_data_get(ref string[] p_name_data)
		{
			int nRet = 0;
			try
			{
				// Fills the caller's array in place, which must already have four entries.
				if (this.ball_func_name.GetLength(0) == p_name_data.GetLength(0))
				{
					for (int i = 0; i < this.ball_func_name.GetLength(0); i++)
					{
						p_name_data[i] = this.ball_func_name[i];
					}
				}
			}
			catch
			{
			}
			return nRet;
		}
		//-----------------------------------------------------------------
		public int data_clear()
		{
			int nRet = 0;
			try
			{
				// Performs the same reset as Init and name_data_clear.
				for (byte i = 0; i < this.ball_func_name.Length; i++)
				{
					this.ball_func_name[i] = Resources.BALL_FUNC_NAME_UNDEFINE;
				}
			}
			catch
			{
			}
			return nRet;
		}
		//-----------------------------------------------------------------
		public int name_data_clear()
		{
			int nRet = 0;
			try
			{
				// Uses a byte counter bounded by the array's actual length and writes the same
				// default as Init.
				for (byte i = 0; i < this.ball_func_name.Length; i++)
				{
					this.ball_func_name[i] = Resources.BALL_FUNC_NAME_UNDEFINE;
				}
			}
			catch
			{
			}
			return nRet;
		}
		//-----------------------------------------------------------------
		public int data_all_clear()
		{
			int nRet = 0;
			try
			{
				// Delegates to Init and returns 0 whatever Init reports.
				this.Init();
			}
			catch
			{
			}
			return nRet;
		}
	}// SetData_BALLFUNC_NAME Class
	#endregion

}
