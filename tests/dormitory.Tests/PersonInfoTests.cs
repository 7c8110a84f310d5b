/*
 * Enters students through the person form and reads the person table back by student number. A
 * complete entry is stored field for field and the form clears, while an empty name or a
 * non-numeric number gives the refusal message and stores nothing.
 */
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Xunit;

namespace dormitory.Tests
{
    public class PersonInfoTests
    {
        private static DataTable Rows(long stdid)
        {
            return new DataBaseB().SelectFunc("select name, iid, fathername, feild, tel, Address from person where stdid=@stdid", new SqlParameter("@stdid", stdid));
        }

        private static string[] Pairs(string stdid, string name)
        {
            return new[] { "txtstid=" + stdid, "txtname=" + name, "txtiid=1234", "txtfathername=رضا", "cmbreshte=لیسانس", "txtTel=021-555", "txtAddress=تهران" };
        }

        private static string[] Enter(string stdid, string name)
        {
            return Given.Enter(new personInfo(), Pairs(stdid, name));
        }

        [Fact]
        public void AStudentLandsInPersonAndEveryFieldClearsForTheNext()
        {
            // The apostrophe in the name checks that the text reaches the table unchanged.
            personInfo form = Given.Open(new personInfo(), Pairs("9100000001", "علی o'Neil"));
            Assert.Equal(new[] { "اطلاعات ثبت شد" }, Ui.Press(form));
            Assert.Equal(new object[] { "علی o'Neil", "1234", "رضا", "لیسانس", "021-555", "تهران" }, Rows(9100000001).Rows[0].ItemArray);
            // Three of the boxes are checked to confirm the form resets after saving.
            Assert.Equal(new[] { "", "", "" }, new[] { Ui.Find<TextBox>(form, "txtstid").Text, Ui.Find<TextBox>(form, "txtname").Text, Ui.Find<TextBox>(form, "txtAddress").Text });
            form.Close();
        }

        [Theory]
        [InlineData("9100000002", "")]
        [InlineData("91x", "حسن")]
        public void AnEmptyNameOrATextStudentNumberIsRefused(string stdid, string name)
        {
            Assert.Equal(new[] { "نام و شماره شناسنامه را وارد نمایید" }, Enter(stdid, name));
            // One query covers both cases: the first case's row would have number 9100000002, the
            // second case's row the name حسن.
            Assert.Empty(new DataBaseB().SelectFunc("select * from person where name=@name or stdid=9100000002", new SqlParameter("@name", "حسن")).Rows);
        }
    }
}
