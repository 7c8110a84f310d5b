using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace dormitory.Tests
{
    /// <summary>Set-up rows, row checks and form driving shared by the form tests.</summary>
    static class Given
    {
        public const string Saved = "اطلاعات ثبت شد";
        public static readonly string Today = new DateConvertor().MiladiToShamsi(DateTime.Now, true);

        private static SqlParameter[] Params(object[] values)
        {
            return values.Select((v, i) => new SqlParameter("@p" + i, v ?? DBNull.Value)).ToArray();
        }

        public static void Run(string sql, params object[] values)
        {
            new DataBaseB().InsertFunc(sql, Params(values));
        }

        /// <summary>Each row of the result as its values joined by |.</summary>
        public static string[] Rows(string sql, params object[] values)
        {
            return Joined(new DataBaseB().SelectFunc(sql, Params(values)));
        }

        public static string[] Joined(DataTable table)
        {
            return table == null ? new string[0] : table.Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)).ToArray();
        }

        public static void Student(long stdid, string name)
        {
            Run("insert into person(name, iid, fathername, feild, tel, Address, stdid) values (@p0, '11', 'پدر', 'لیسانس', '021', 'تهران', @p1)", name, stdid);
        }

        public static void Room(int roomno, int capacity)
        {
            Run("insert into room(roomno, capacity) values (@p0, @p1)", roomno, capacity);
        }

        /// <summary>A stay in the room, still open when tahvil is null.</summary>
        public static void Stay(long stdid, int roomno, string tahvil = null)
        {
            Run("insert into vorod_khoroj(idperson, roomno, enYear, exYear, tahvil) select id, @p1, 1400, 1404, @p2 from person where stdid=@p0", stdid, roomno, tahvil);
        }

        /// <summary>Opens the form as the menu does and types each "name=value" pair.</summary>
        public static T Open<T>(T form, params string[] pairs) where T : Form
        {
            form.Show();
            foreach (string pair in pairs)
                Ui.Type(form, pair.Substring(0, pair.IndexOf('=')), pair.Substring(pair.IndexOf('=') + 1));
            return form;
        }

        /// <summary>Opens the form, types the pairs, presses btnok, closes it and returns the messages.</summary>
        public static string[] Enter(Form form, params string[] pairs)
        {
            Open(form, pairs);
            string[] shown = Ui.Press(form);
            form.Close();
            return shown;
        }

        public static string[] Grid(Form form, string name = "dataGridView1")
        {
            return Joined(Ui.Find<DataGridView>(form, name).DataSource as DataTable);
        }
    }
}
