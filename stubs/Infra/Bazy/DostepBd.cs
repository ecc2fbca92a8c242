// Stand-in for Infra.Bazy.DostepBd of the in-house library Infra: database access on MariaDB through MySqlConnector.
using System;
using System.Data;
using System.Text.RegularExpressions;
using MySqlConnector;

namespace Infra.Bazy
{
    /// <summary>
    /// Holds one connection and at most one transaction. Pol* run on the open connection and its
    /// transaction; without an open connection they open one for the call and close it afterwards.
    /// Parameters come as triples (value, DbType, size) and are bound to the markers @0..@n.
    /// </summary>
    public class DostepBd
    {
        private readonly string connectionString;
        private MySqlConnection polaczenie;
        private MySqlTransaction transakcja;

        internal DostepBd(string connectionString)
        {
            this.connectionString = connectionString;
        }

        public void OtworzPolaczenie()
        {
            if (polaczenie == null)
                polaczenie = new MySqlConnection(connectionString);
            if (polaczenie.State != ConnectionState.Open)
                polaczenie.Open();
        }

        public void ZamknijPolaczenie()
        {
            if (polaczenie == null)
                return;
            if (transakcja != null)
            {
                transakcja.Dispose();
                transakcja = null;
            }
            polaczenie.Dispose();
            polaczenie = null;
        }

        /// <summary>Begins a transaction unless one is active; true only when this call began it.</summary>
        public bool OtworzTransakcje()
        {
            if (transakcja != null)
                return false;
            OtworzPolaczenie();
            transakcja = polaczenie.BeginTransaction();
            return true;
        }

        public void ZamknijTransakcje(bool zatwierdz)
        {
            if (transakcja == null)
                return;
            MySqlTransaction t = transakcja;
            transakcja = null;
            try
            {
                if (zatwierdz)
                    t.Commit();
                else
                    t.Rollback();
            }
            finally
            {
                t.Dispose();
            }
        }

        public void PolBezW(string sql, params object[] parametry)
        {
            Wykonaj(sql, parametry, k => k.ExecuteNonQuery());
        }

        /// <summary>Fills the table nazwaTabeli of ds (created when absent); rows are appended, columns matched by name ignoring case.</summary>
        public DataSet PolDajDS_DA(string sql, string nazwaTabeli, DataSet ds, params object[] parametry)
        {
            Wykonaj(sql, parametry, k => new MySqlDataAdapter(k).Fill(ds, nazwaTabeli));
            return ds;
        }

        public DataTable PolDajDT_DA(string sql, params object[] parametry)
        {
            DataTable dt = new DataTable();
            Wykonaj(sql, parametry, k => new MySqlDataAdapter(k).Fill(dt));
            return dt;
        }

        public int PolDajInt(string sql, params object[] parametry)
        {
            return Wykonaj(sql, parametry, k => Convert.ToInt32(k.ExecuteScalar()));
        }

        public string PolDajStr(string sql, params object[] parametry)
        {
            return Wykonaj(sql, parametry, k =>
            {
                object wynik = k.ExecuteScalar();
                return wynik == null || wynik is DBNull ? null : Convert.ToString(wynik);
            });
        }

        /// <summary>When no connection is open, the reader gets its own and closes it when disposed.</summary>
        public IDataReader PolDajDataReader(string sql, params object[] parametry)
        {
            if (polaczenie != null)
                return Polecenie(polaczenie, sql, parametry).ExecuteReader();
            MySqlConnection wlasne = new MySqlConnection(connectionString);
            try
            {
                wlasne.Open();
                return Polecenie(wlasne, sql, parametry).ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch
            {
                wlasne.Dispose();
                throw;
            }
        }

        private T Wykonaj<T>(string sql, object[] parametry, Func<MySqlCommand, T> praca)
        {
            if (polaczenie != null)
            {
                using (MySqlCommand k = Polecenie(polaczenie, sql, parametry))
                    return praca(k);
            }
            using (MySqlConnection wlasne = new MySqlConnection(connectionString))
            {
                wlasne.Open();
                using (MySqlCommand k = Polecenie(wlasne, sql, parametry))
                    return praca(k);
            }
        }

        private MySqlCommand Polecenie(MySqlConnection p, string sql, object[] parametry)
        {
            MySqlCommand k = new MySqlCommand(NaMariaDb(sql), p);
            if (p == polaczenie)
                k.Transaction = transakcja;
            if (parametry != null)
            {
                for (int i = 0; i + 2 < parametry.Length; i += 3)
                {
                    MySqlParameter par = new MySqlParameter("@" + (i / 3), parametry[i] ?? DBNull.Value);
                    par.DbType = (DbType)parametry[i + 1];
                    k.Parameters.Add(par);
                }
            }
            return k;
        }

        private static readonly Regex getDate = new Regex(@"\bGETDATE\(\)", RegexOptions.IgnoreCase);
        private static readonly Regex dataBezCzasu = new Regex(@"\bDATEADD\(\s*dd\s*,\s*DATEDIFF\(\s*dd\s*,\s*0\s*,\s*([\w.]+)\s*\)\s*,\s*0\s*\)", RegexOptions.IgnoreCase);
        private static readonly Regex laczenieTekstu = new Regex(@"(?:[\w.]+|'[^']*')(?:\s*\+\s*(?:[\w.]+|'[^']*'))+");

        /// <summary>
        /// Rewrites the T-SQL forms that MariaDB reads differently: GETDATE(), DATEADD(dd, DATEDIFF(dd, 0, x), 0)
        /// and + between strings (a chain with a string literal becomes CONCAT, which keeps NULL propagation).
        /// </summary>
        private static string NaMariaDb(string sql)
        {
            sql = getDate.Replace(sql, "NOW()");
            sql = dataBezCzasu.Replace(sql, "DATE($1)");
            return laczenieTekstu.Replace(sql, m => m.Value.IndexOf('\'') < 0 ? m.Value
                : "CONCAT(" + string.Join(", ", Regex.Split(m.Value, @"\s*\+\s*(?=(?:[^']*'[^']*')*[^']*$)")) + ")");
        }
    }
}
