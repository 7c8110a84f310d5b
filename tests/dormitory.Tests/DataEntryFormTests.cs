/*
 * Tests that drive each data-entry form with typed box values and then read the database to see
 * what was written. Each test first creates the students it needs through Given.Student and
 * expects Given.Saved as the single result of entering the form. It then compares rows that come
 * back as strings, with several columns joined by a bar.
 */
using System.Windows.Forms;
using Xunit;

namespace dormitory.Tests
{
    /// <summary>Students 92000000xx, room 920.</summary>
    public class DataEntryFormTests
    {
        private static string[] Of(string table, string columns, long stdid)
        {
            return Given.Rows("select " + columns + " from " + table + " where idperson in (select id from person where stdid=@p0)", stdid);
        }

        [Fact]
        public void RoomWritesTheRoomWithItsCapacity()
        {
            // The form clears its boxes on success, so the capacity is checked by reading it back
            // from the room table as the text 3.
            Assert.Equal(new[] { Given.Saved }, Given.Enter(new room(), "txtroomno=920", "txtcapacity=3"));
            Assert.Equal(new[] { "3" }, Given.Rows("select capacity from room where roomno=920"));
        }

        [Fact]
        public void MotoaleghatWritesTheBelonging()
        {
            Given.Student(9200000001, "مالک");
            Assert.Equal(new[] { Given.Saved }, Given.Enter(new motoaleghat(), "txtstid=9200000001", "txtname=لپ تاپ"));
            Assert.Equal(new[] { "لپ تاپ" }, Of("motoaleghat", "name", 9200000001));
        }

        [Fact]
        public void ZamenWritesTheGuarantor()
        {
            Given.Student(9200000002, "مضمون");
            Assert.Equal(new[] { Given.Saved }, Given.Enter(new zamen(), "txtstid=9200000002", "txtname=حسین", "txtTel=0912", "txtAddress=قم"));
            Assert.Equal(new[] { "حسین|0912|قم" }, Of("zamen", "name, tel, Address", 9200000002));
        }

        [Fact]
        public void TakhalofatWritesTheViolationOnToday()
        {
            Given.Student(9200000003, "متخلف");
            Assert.Equal(new[] { Given.Saved }, Given.Enter(new takhalofat(), "txtstid=9200000003", "txtsharh=سر و صدا"));
            // No date is typed, so the row must carry the date the constructor put in the box,
            // which equals Given.Today.
            Assert.Equal(new[] { Given.Today + "|سر و صدا" }, Of("takhalofat", "tdate, sharh", 9200000003));
        }

        [Fact]
        public void PresentationWritesTheHoursOnToday()
        {
            Given.Student(9200000004, "حاضر");
            Assert.Equal(new[] { Given.Saved }, Given.Enter(new presentation(), "txtstid=9200000004", "txtenTime=08:00", "txtexTime=17:30"));
            // Both enDate and exDate are expected to be today, with the two times stored as typed.
            Assert.Equal(new[] { Given.Today + "|08:00|" + Given.Today + "|17:30" }, Of("Enter_Exit", "enDate, enTime, exDate, exTime", 9200000004));
        }

        [Fact]
        public void EditPersonFindsTheStudentAndSavesTheChange()
        {
            Given.Student(9200000005, "قبلی");
            editPerson form = Given.Open(new editPerson(), "txtstid=9200000005");
            Assert.Empty(Ui.Press(form, "btnfind"));
            Assert.Equal("قبلی", Ui.Find<TextBox>(form, "txtname").Text);
            // The other boxes go back to the database as the find loaded them.
            Ui.Type(form, "txtname", "بعدی");
            Assert.Equal(new[] { Given.Saved }, Ui.Press(form));
            form.Close();
            Assert.Equal(new[] { "بعدی|11|پدر|لیسانس|021|تهران" }, Given.Rows("select name, iid, fathername, feild, tel, Address from person where stdid=@p0", 9200000005L));
        }
    }
}
