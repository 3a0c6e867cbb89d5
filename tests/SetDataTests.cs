/*
 * Exercises the settings records SetData_SW, SetData_BALL, SetData_BALLORDER and
 * SetData_BALLFUNC_NAME through the same cycle: fill through the setters, Copy into a fresh
 * record, compare with DataChangeCheck, round-trip through XmlSerializer, and reset with
 * data_clear. DataChangeCheck returns true when two records differ. Copy returns 0 on success and
 * -1 when an array in the source has a length other than the fixed one: 10 switch device bytes, 16
 * ball control bytes, 10-byte direction rows. Setters and getters given a wrong-length array, or a
 * direction row out of range, leave the record and the buffer unchanged.
 */
using System.IO;
using System.Xml.Serialization;
using TracXcroll.Properties;
using Xunit;

namespace TracXcroll.Tests
{
    public class SetDataTests
    {
        [Fact]
        public void Switch_record_is_kept_copied_compared_cleared_and_written_as_xml()
        {
            SetData_SW sw = new SetData_SW();
            // The 10 bytes match the fixed device_data length, so the setter accepts them.
            sw.device_data_set(new byte[] { 3, 50, 1, 2, 0, 0, 0, 0, 0, 9 });
            sw.sensitivity = 120;
            sw.keyboard_data[4] = 7;

            SetData_SW copy = new SetData_SW();
            // A fresh record differs from the filled one. After Copy returns 0, the two records
            // compare equal.
            Assert.True(copy.DataChangeCheck(sw));
            Assert.Equal(0, copy.Copy(sw));
            Assert.False(copy.DataChangeCheck(sw));
            byte[] device_data = new byte[10];
            // device_data_get fills the caller's buffer when it is exactly 10 bytes long.
            copy.device_data_get(ref device_data);
            Assert.Equal(new byte[] { 3, 50, 1, 2, 0, 0, 0, 0, 0, 9 }, device_data);

            StringWriter xml = new StringWriter();
            new XmlSerializer(typeof(SetData_SW)).Serialize(xml, sw);
            // The serialized XML uses upper-case element names such as SETTING_DATA and
            // SENSITIVITY, not the field names.
            Assert.Contains("<SETTING_DATA>", xml.ToString());
            Assert.Contains("<SENSITIVITY>120</SENSITIVITY>", xml.ToString());
            SetData_SW read = (SetData_SW)new XmlSerializer(typeof(SetData_SW)).Deserialize(new StringReader(xml.ToString()));
            // A deserialized record compares equal to its source, so every compared field survives
            // the round trip.
            Assert.False(read.DataChangeCheck(sw));

            copy.sensitivity = 121;
            Assert.True(copy.DataChangeCheck(sw));
            // After data_clear the record compares equal to a newly constructed one.
            copy.data_clear();
            Assert.False(copy.DataChangeCheck(new SetData_SW()));
        }

        [Fact]
        public void Switch_record_partial_clears_keep_the_other_part()
        {
            SetData_SW sw = new SetData_SW();
            sw.device_data[0] = 4;
            sw.set_type = 2;
            // device_data_clear resets only the device bytes and leaves set_type alone.
            sw.device_data_clear();
            Assert.Equal(0, sw.device_data[0]);
            Assert.Equal(2, sw.set_type);

            sw.device_data[0] = 4;
            sw.sensitivity = 30;
            // disp_data_clear resets the display fields (set_type to 0, sensitivity to 100) and
            // keeps the device bytes.
            sw.disp_data_clear();
            Assert.Equal(4, sw.device_data[0]);
            Assert.Equal(0, sw.set_type);
            Assert.Equal(100, sw.sensitivity);
        }

        [Fact]
        public void Switch_record_rejects_arrays_of_another_length()
        {
            SetData_SW source = new SetData_SW();
            // A 9-byte array makes the source fail the length check that Copy applies.
            source.device_data = new byte[9];
            source.sensitivity = 55;
            source.mouse_data[2] = 8;

            SetData_SW sw = new SetData_SW();
            sw.device_data[0] = 1;
            // Copy returns -1 but still copies the fields whose lengths match. Sensitivity and
            // mouse_data arrive, while the destination's device_data keeps its own first byte of
            // 1.
            Assert.Equal(-1, sw.Copy(source));
            Assert.Equal(1, sw.device_data[0]);
            Assert.Equal(55, sw.sensitivity);
            Assert.Equal(8, sw.mouse_data[2]);

            // An 11-byte array is ignored, so device_data still starts with 1.
            sw.device_data_set(new byte[11]);
            Assert.Equal(1, sw.device_data[0]);
            byte[] short_buffer = new byte[] { 6, 6 };
            // A 2-byte buffer is left as it was, not partly filled.
            sw.device_data_get(ref short_buffer);
            Assert.Equal(new byte[] { 6, 6 }, short_buffer);
        }

        [Fact]
        public void Ball_records_are_kept_copied_compared_saved_as_xml_and_cleared()
        {
            SetData_BALL ball = new SetData_BALL();
            byte[] ctrl = new byte[16];
            ctrl[0] = 2;
            // ctrl_data is 16 bytes long. Each direction row is 10 bytes, selected by the row
            // index passed as the first argument.
            ball.ctrl_data_set(ctrl);
            ball.dir_data_set(3, new byte[] { 1, 100, 2, 0, 0, 0, 0, 0, 0, 5 });
            SetData_BALL ball_copy = new SetData_BALL();
            Assert.True(ball_copy.DataChangeCheck(ball));
            Assert.Equal(0, ball_copy.Copy(ball));
            Assert.False(ball_copy.DataChangeCheck(ball));
            byte[] dir = new byte[10];
            ball_copy.dir_data_get(3, ref dir);
            Assert.Equal(5, dir[9]);
            StringWriter xml = new StringWriter();
            new XmlSerializer(typeof(SetData_BALL)).Serialize(xml, ball);
            SetData_BALL read = (SetData_BALL)new XmlSerializer(typeof(SetData_BALL)).Deserialize(new StringReader(xml.ToString()));
            Assert.False(read.DataChangeCheck(ball));
            // dir_data is two-dimensional, indexed by row and then byte, and XmlSerializer
            // restores it intact.
            Assert.Equal(5, read.dir_data[3, 9]);
            ball_copy.data_clear();
            Assert.False(ball_copy.DataChangeCheck(new SetData_BALL()));

            SetData_BALLORDER order = new SetData_BALLORDER();
            // A new order record differs from one after Init, so the constructor alone does not
            // leave the state that data_clear and Init produce.
            Assert.True(order.DataChangeCheck(Cleared_Order()));
            order.order_data_set(new byte[] { 3, 1, 2, 0 });
            SetData_BALLORDER order_copy = new SetData_BALLORDER();
            order_copy.Copy(order);
            byte[] order_data = new byte[4];
            order_copy.order_data_get(ref order_data);
            Assert.Equal(new byte[] { 3, 1, 2, 0 }, order_data);
            order_copy.data_clear();
            Assert.False(order_copy.DataChangeCheck(Cleared_Order()));

            SetData_BALLFUNC_NAME names = new SetData_BALLFUNC_NAME();
            // A new name record holds four copies of the undefined-function name.
            Assert.Equal(new[] { Resources.BALL_FUNC_NAME_UNDEFINE, Resources.BALL_FUNC_NAME_UNDEFINE, Resources.BALL_FUNC_NAME_UNDEFINE, Resources.BALL_FUNC_NAME_UNDEFINE }, names.ball_func_name);
            names.name_data_set(new[] { "Scroll", "Zoom", "Pan", "Rotate" });
            SetData_BALLFUNC_NAME names_copy = new SetData_BALLFUNC_NAME();
            Assert.True(names_copy.DataChangeCheck(names));
            names_copy.Copy(names);
            Assert.False(names_copy.DataChangeCheck(names));
            names_copy.data_clear();
            Assert.False(names_copy.DataChangeCheck(new SetData_BALLFUNC_NAME()));
        }

        private static SetData_BALLORDER Cleared_Order()
        {
            SetData_BALLORDER order = new SetData_BALLORDER();
            order.Init();
            return order;
        }

        [Fact]
        public void Ball_record_rejects_arrays_of_another_length_and_rows_out_of_range()
        {
            SetData_BALL source = new SetData_BALL();
            // A 15-byte control array makes Copy fail its length check.
            source.ctrl_data = new byte[15];
            source.sensitivity[1] = 40;

            SetData_BALL ball = new SetData_BALL();
            // As with the switch record, Copy returns -1 but still copies the sensitivity values.
            Assert.Equal(-1, ball.Copy(source));
            Assert.Equal(40, ball.sensitivity[1]);

            // A 17-byte control array, row 4 and a 3-byte row are each rejected, so the control
            // bytes and row 0 stay all zero.
            ball.ctrl_data_set(new byte[17]);
            ball.dir_data_set(4, new byte[10]);
            ball.dir_data_set(0, new byte[] { 9, 9, 9 });
            Assert.Equal(new byte[16], ball.ctrl_data);
            Assert.Equal(0, ball.dir_data[0, 0]);
        }
    }
}
