/*
 * Drives each form that looks a student up with a number no student has, or with a student whose
 * room state forbids the action. Each test asserts the single message shown and that the affected
 * table is unchanged.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace dormitory.Tests
{
    /// <summary>Students 94000000xx, rooms 940-942: each refusal shows its message and writes nothing.</summary>
    public class RefusalTests
    {
        private const string Unknown = "دانشجوئی با این شماره یافت نشد";
        private const string NoRoom = "این دانشجو اتاقی در اختیار ندارد";

        /// <summary>
        /// Runs once for the class: room 940 (capacity 1) is filled by 9400000001, 9400000002 has
        /// no stay, and 9400000003's stay in 941 is already handed back.
        /// </summary>
        static RefusalTests()
        {
            Given.Room(940, 1);
            Given.Room(941, 2);
            Given.Room(942, 2);
            Given.Student(9400000001, "ساکن پر");
            Given.Student(9400000002, "بی جا");
            Given.Student(9400000003, "رفته");
            Given.Stay(9400000001, 940);
            Given.Stay(9400000003, 941, "1400/01/01");
        }

        /// <summary>
        /// Each case gives the form type, its expected message, a query over the table that form
        /// writes, and the other boxes to fill; TahvilOtagh answers an unknown number with the
        /// no-room message.
        /// </summary>
        [Theory]
        [InlineData(typeof(motoaleghat), Unknown, "select count(*) from motoaleghat", "txtname=ناشناس")]
        [InlineData(typeof(zamen), Unknown, "select count(*) from zamen", "txtname=ناشناس")]
        [InlineData(typeof(takhalofat), Unknown, "select count(*) from takhalofat", "txtsharh=ناشناس")]
        [InlineData(typeof(presentation), Unknown, "select count(*) from Enter_Exit")]
        [InlineData(typeof(vorod_khoroj), Unknown, "select count(*) from vorod_khoroj", "txtroomno=942", "txtenYear=1402", "txtexYear=1406")]
        [InlineData(typeof(TahvilOtagh), NoRoom, "select count(*) from vorod_khoroj where tahvil is null")]
        [InlineData(typeof(editPerson), Unknown, "select count(*) from person where name='ناشناس'", "txtname=ناشناس", "txtiid=1")]
        public void AnUnknownStudentIsRefused(Type form, string message, string written, params string[] pairs)
        {
            string[] before = Given.Rows(written);
            // The unknown number is appended after the other pairs, so it is typed last; comparing
            // the query's rows before and after shows nothing was written.
            Assert.Equal(new[] { message }, Given.Enter((Form)Activator.CreateInstance(form), pairs.Concat(new[] { "txtstid=9499999999" }).ToArray()));
            Assert.Equal(before, Given.Rows(written));
        }

        [Fact]
        public void AFullRoomTakesNoOneMore()
        {
            // Room 940 holds one student and already has one open stay, so 9400000002 is refused
            // and gets no stay row.
            Assert.Equal(new[] { "ظرفیت این اتاق تکمیل است" }, Given.Enter(new vorod_khoroj(), "txtstid=9400000002", "txtroomno=940", "txtenYear=1402", "txtexYear=1406"));
            Assert.Empty(Given.Rows("select v.id from vorod_khoroj v join person p on p.id=v.idperson where p.stdid=9400000002"));
        }

        [Fact]
        public void ARoomTakenBackIsNotTakenBackAgain()
        {
            Assert.Equal(new[] { NoRoom }, Given.Enter(new TahvilOtagh(), "txtstid=9400000003"));
            Assert.Equal(new[] { "1400/01/01" }, Given.Rows("select v.tahvil from vorod_khoroj v join person p on p.id=v.idperson where p.stdid=9400000003"));
        }

        [Fact]
        public void ARoomIsNotEnteredTwice()
        {
            Assert.Equal(new[] { "این اتاق قبلا ثبت شده است" }, Given.Enter(new room(), "txtroomno=942", "txtcapacity=5"));
            // The refused entry leaves room 942's capacity at the 2 set above rather than 5.
            Assert.Equal(new[] { "2" }, Given.Rows("select capacity from room where roomno=942"));
        }
    }
}
