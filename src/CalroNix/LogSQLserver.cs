/*
 * Keeps one SQL Server connection, built from the "DBXiMang" connection string, for looking up
 * product names and for keeping per-day records keyed by a vehicle code in a table the caller
 * names. Each method creates the shared connection if needed, opens it, runs one command and
 * closes it again, so one instance should not serve overlapping calls. New rows get today's date
 * and a 'not' completion marker. Completing a row or checking that one exists looks only at
 * today's rows, while deletion takes an explicit date.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data;
using System.Configuration;

namespace CalroNix
{
    public class LogSQLserver
    {
        /// <summary>
        /// Shared by every method: created on first use, then reopened and closed around each
        /// command.
        /// </summary>
        public SqlConnection con = null;
        private string strConn = ConfigurationManager.ConnectionStrings["DBXiMang"].ConnectionString;
        /// <summary>
        /// Today's date string, e.g. "05/03/2024", read anew at each use, so an instance kept past
        /// midnight writes and matches the new day.
        /// </summary>
        private string dt { get { return DateTime.Now.ToString("dd/MM/yyyy"); } }

         public string LayTenSanPham(string masp)
        {
            // Stays empty when no product matches; if several rows match, the last one read wins.
            string str = "";
            if (con == null)
                con = new SqlConnection(strConn);
            if (con.State == ConnectionState.Closed)
                con.Open();
            string sql = "SELECT TenSanPham FROM DanhMucSanPham WHERE MaSanPham=@masp";
            SqlCommand sqlcmd = new SqlCommand(sql, con);
            sqlcmd.Parameters.AddWithValue("@masp", masp ?? "");
            SqlDataReader sqldata = sqlcmd.ExecuteReader();
            try
            {
                while (sqldata.Read())
                {
                    str = sqldata[0].ToString();
                }
            }
            finally
            {
                // The reader is closed before the connection, and both closes run in finally even
                // if reading throws.
                sqldata.Close();
                con.Close();
            }
            return str;
        }

        public void ThemMoiDuLieu(string table,string noidung,string maxe,string giodat,int sldat)
        {
            if (con == null)
                con = new SqlConnection(strConn);
            if (con.State == ConnectionState.Closed)
                con.Open();
            // GioHoanThanh starts as the literal 'not', which CapNhatDuLieu's WHERE clause relies
            // on to find unfinished rows.
            string sql = "INSERT INTO " + table + " (NgayThang, NoiDungBanTin, MaXe, GioDat, SLDat, GioHoanThanh) VALUES(@ngaythang, @noidung, @maxe, @giodat, @sldat, 'not')";
            SqlCommand sqlcmd = new SqlCommand(sql, con);
            sqlcmd.Parameters.AddWithValue("@ngaythang", dt);
            sqlcmd.Parameters.AddWithValue("@noidung", noidung ?? "");
            sqlcmd.Parameters.AddWithValue("@maxe", maxe ?? "");
            sqlcmd.Parameters.AddWithValue("@giodat", giodat ?? "");
            sqlcmd.Parameters.AddWithValue("@sldat", sldat);
            sqlcmd.ExecuteNonQuery();
            con.Close();
        }

        public void CapNhatDuLieu(string table, string giohoanthanh, int slhoanthanh, string maxe)
        {
            if (con == null)
                con = new SqlConnection(strConn);
            if (con.State == ConnectionState.Closed)
                con.Open();
            // Matches only today's rows for this vehicle that are still marked 'not'. Once a
            // completion time other than 'not' is stored, a later call finds nothing. Rows from
            // earlier days are never completed here.
            string sql = "UPDATE " + table + " SET GioHoanThanh=@giohoanthanh, SLHoanThanh=@slhoanthanh WHERE MaXe=@maxe AND NgayThang=@ngaythang AND GioHoanThanh='not'";
            SqlCommand sqlcmd = new SqlCommand(sql, con);
            sqlcmd.Parameters.AddWithValue("@giohoanthanh", giohoanthanh ?? "");
            sqlcmd.Parameters.AddWithValue("@slhoanthanh", slhoanthanh);
            sqlcmd.Parameters.AddWithValue("@maxe", maxe ?? "");
            sqlcmd.Parameters.AddWithValue("@ngaythang", dt);
            sqlcmd.ExecuteNonQuery();
            con.Close();
        }
        
        public void XoaDuLieuTheoNgay(string table, string ngaythang)
        {
            if (con == null)
                con = new SqlConnection(strConn);
            if (con.State == ConnectionState.Closed)
                con.Open();
            // To match rows written by ThemMoiDuLieu, ngaythang should use the same dd/MM/yyyy
            // text as dt, e.g. "05/03/2024".
            string sql = "DELETE FROM " + table + " WHERE NgayThang=@ngaythang";
            SqlCommand sqlcmd = new SqlCommand(sql, con);
            sqlcmd.Parameters.AddWithValue("@ngaythang", ngaythang ?? "");
            sqlcmd.ExecuteNonQuery();
            con.Close();
        }

        /// <summary>
        /// The query text runs exactly as given, with no parameters added.
        /// </summary>
        public DataTable CreataTable(string query)
        {
            try
            {
                if (con == null)
                    con = new SqlConnection(strConn);
                // Opens the connection in any state other than Open, where the other methods only
                // check for Closed.
                if (con.State != ConnectionState.Open)
                    con.Open();
                SqlCommand cmd = new SqlCommand(query, con);
                cmd.CommandType = CommandType.Text;
                SqlDataAdapter sda = new SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                sda.Fill(dt);
                con.Close();
                return dt;
            }
            catch (Exception e)
            {
                // Any failure, including one while opening the connection, is shown in a message
                // box and returns null, so callers must handle a null table.
                MessageBox.Show(e.Message);
                return null;
            }
        }

        public bool kiemTraTonTaiCuaMaXe(string table, string maxe)
        {
            bool tonTai = false;
            if (con == null)
                con = new SqlConnection(strConn);
            if (con.State == ConnectionState.Closed)
                con.Open();
            string sql = "SELECT MaXe FROM " + table+ " WHERE MaXe=@maxe AND NgayThang=@ngaythang";
            SqlCommand sqlcmd = new SqlCommand(sql, con);
            sqlcmd.Parameters.AddWithValue("@maxe", maxe ?? "");
            sqlcmd.Parameters.AddWithValue("@ngaythang", dt);
            SqlDataReader sqldata = sqlcmd.ExecuteReader();
            try
            {
                while (sqldata.Read())
                {
                    // The query already filters on MaXe. This culture-aware CompareTo re-checks
                    // each returned value, and one equal value is enough to return true.
                    if (maxe.CompareTo(sqldata[0].ToString()) == 0 )
                    {
                        tonTai = true;
                    }
                }
            }
            finally
            {
                sqldata.Close();
                con.Close();
            }
            return tonTai;
        }
    }
}
