/*
 * Checks the report and lookup forms against rows seeded through Given, pressing each form's
 * button and reading its grid back as pipe-joined rows. The first test carries one student through
 * a whole stay: entering the room, appearing in the room, roommate, record and print views, then
 * handing the room back and dropping out of the room report. The other tests cover the record,
 * general, monthly and search views. Because the shared database keeps rows from other tests,
 * lists of everyone are checked with Contains or filtered to one student.
 */
using System.Data;
using System.Linq;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using Xunit;

namespace dormitory.Tests
{
    /// <summary>Students 93000000xx, rooms 930-939.</summary>
    public class ReportFormTests
    {
        private static void Hours(long stdid, string enDate)
        {
            // @p1 fills both dates, giving one 08:00 to 18:00 visit on a single day.
            Given.Run("insert into Enter_Exit(idperson, enDate, enTime, exDate, exTime) select id, @p1, '08:00', @p1, '18:00' from person where stdid=@p0", stdid, enDate);
        }

        [Fact]
        public void AStudentGivenARoomIsShownUntilHeHandsItBack()
        {
            Given.Room(930, 2);
            Given.Student(9300000001, "ساکن");
            Given.Student(9300000002, "هم اتاق");
            Given.Stay(9300000002, 930);
            Given.Student(9300000009, "همسایه");
            // A neighbour in room 931 must not appear among 930's residents or as a roommate.
            Given.Stay(9300000009, 931);
            Assert.Equal(new[] { Given.Saved }, Given.Enter(new vorod_khoroj(), "txtstid=9300000001", "txtroomno=930", "txtenYear=1402", "txtexYear=1406"));

            // The room report stays open until the end, so the same form is pressed again after
            // the hand-back.
            roomReport rooms = Given.Open(new roomReport(), "txtroomno=930");
            Assert.Empty(Ui.Press(rooms));
            // Rows are name, number, entry year and exit year.
            Assert.Equal(new[] { "هم اتاق|9300000002|1400|1404", "ساکن|9300000001|1402|1406" }, Given.Grid(rooms));

            HamOtaghi mates = Given.Open(new HamOtaghi(), "txtstid=9300000002");
            Assert.Empty(Ui.Press(mates));
            // Roommates of 9300000002 list only 9300000001, leaving out the student himself and
            // room 931.
            Assert.Equal(new[] { "ساکن|9300000001" }, Given.Grid(mates));
            mates.Close();

            report whole = Given.Open(new report(), "txtstid=9300000001");
            Assert.Empty(Ui.Press(whole));
            // The trailing empty column is the still-null tahvil, which joins as an empty string.
            Assert.Equal(new[] { "930|1402|1406|" }, Given.Grid(whole, "gridrooms"));
            whole.Close();

            print printed = Given.Open(new print());
            Assert.Empty(Ui.Press(printed));
            // The printed report is checked through the DataSet behind the viewer's report
            // document, where the person table must hold one row with this name.
            DataSet data = ((ReportDocument)Ui.Find<CrystalReportViewer>(printed, "crystalReportViewer1").ReportSource).DataSet;
            Assert.Single(data.Tables["person"].Select("name = 'ساکن'"));
            printed.Close();

            Assert.Equal(new[] { Given.Saved }, Given.Enter(new TahvilOtagh(), "txtstid=9300000001"));
            // Handing back stamps tahvil with today's date as Given.Today computes it.
            Assert.Equal(new[] { Given.Today }, Given.Rows("select v.tahvil from vorod_khoroj v join person p on p.id=v.idperson where p.stdid=9300000001"));
            Assert.Empty(Ui.Press(rooms));
            // After the hand-back, the re-queried room report keeps only the roommate.
            Assert.Equal(new[] { "هم اتاق|9300000002|1400|1404" }, Given.Grid(rooms));
            rooms.Close();
        }

        [Fact]
        public void ReportShowsTheStudentsWholeRecord()
        {
            // A second student with the same rows: the grids must show the first one's only.
            Given.Student(9300000003, "پرونده");
            Given.Student(9300000008, "دیگری");
            const string both = " from person where stdid in (9300000003, 9300000008)";
            Given.Run("insert into Enter_Exit(idperson, enDate, enTime, exDate, exTime) select id, '1401/02/03', '08:00', '1401/02/03', '18:00'" + both);
            Given.Run("insert into motoaleghat(idperson, name) select id, 'کتری'" + both);
            Given.Run("insert into zamen(idperson, name, tel, Address) select id, 'پدر', '0911', 'یزد'" + both);
            Given.Run("insert into takhalofat(idperson, tdate, sharh) select id, '1401/02/04', 'دیر آمد'" + both);
            report form = Given.Open(new report(), "txtstid=9300000003");
            Assert.Empty(Ui.Press(form));
            // Only the leading columns are compared because the row goes on past the student
            // number.
            Assert.StartsWith("پرونده|11|پدر|لیسانس|021|تهران|9300000003|", Given.Grid(form, "gridperson").Single());
            Assert.Equal(new[] { "1401/02/03|08:00|1401/02/03|18:00" }, Given.Grid(form, "gridhours"));
            Assert.Equal(new[] { "کتری" }, Given.Grid(form, "gridmotoaleghat"));
            Assert.Equal(new[] { "پدر|0911|یزد" }, Given.Grid(form, "gridzamen"));
            Assert.Equal(new[] { "1401/02/04|دیر آمد" }, Given.Grid(form, "gridtakhalofat"));
            form.Close();
        }

        [Fact]
        public void GeneralReportListsOneStudentsHoursOrEveryones()
        {
            Given.Student(9300000004, "اول");
            Given.Student(9300000005, "دوم");
            Hours(9300000004, "1401/05/01");
            Hours(9300000005, "1401/05/02");
            string first = "اول|9300000004|1401/05/01|08:00|1401/05/01|18:00";
            generalreport form = Given.Open(new generalreport(), "txtstid=9300000004");
            Assert.Empty(Ui.Press(form));
            Assert.Equal(new[] { first }, Given.Grid(form));
            // Clearing the number lists every student's hours, which include rows from other
            // tests, so only containment is asserted.
            Ui.Type(form, "txtstid", "");
            Assert.Empty(Ui.Press(form));
            Assert.Contains(first, Given.Grid(form));
            Assert.Contains("دوم|9300000005|1401/05/02|08:00|1401/05/02|18:00", Given.Grid(form));
            form.Close();
        }

        [Fact]
        public void MonthlyReportListsThisMonthsHours()
        {
            Given.Student(9300000006, "ماهانه");
            Hours(9300000006, Given.Today);
            Hours(9300000006, "1390/01/05");
            MonthlyReport form = Given.Open(new MonthlyReport());
            Assert.Empty(Ui.Press(form));
            // The grid is filtered to this student; the 1390 visit, outside the current month,
            // must be absent.
            Assert.Equal(new[] { "ماهانه|9300000006|" + Given.Today + "|08:00|" + Given.Today + "|18:00" }, Given.Grid(form).Where(r => r.Contains("9300000006")));
            form.Close();
        }

        [Fact]
        public void SearchFindsByNumberAndByPartOfTheName()
        {
            Given.Student(9300000007, "جوینده یابنده");
            search form = Given.Open(new search(), "txtsearch=9300000007");
            Assert.Empty(Ui.Press(form));
            // Columns are name, number, then the remaining person fields; a number and a part of
            // the name return the same single row.
            Assert.Equal(new[] { "جوینده یابنده|9300000007|11|پدر|لیسانس|021|تهران" }, Given.Grid(form));
            Ui.Type(form, "txtsearch", "یابنده");
            Assert.Empty(Ui.Press(form));
            Assert.Equal(new[] { "جوینده یابنده|9300000007|11|پدر|لیسانس|021|تهران" }, Given.Grid(form));
            form.Close();
        }
    }
}
