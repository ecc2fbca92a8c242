// Stand-in for Infra.Bazy.DostepBd of the in-house library Infra: database access on MariaDB through MySqlConnector.
using System;
using System.Data;

namespace Infra.Bazy
{
    public class DostepBd
    {
        public void OtworzPolaczenie() { throw new NotImplementedException(); }
        public void ZamknijPolaczenie() { throw new NotImplementedException(); }
        public bool OtworzTransakcje() { throw new NotImplementedException(); }
        public void ZamknijTransakcje(bool zatwierdz) { throw new NotImplementedException(); }
        public void PolBezW(string sql, params object[] parametry) { throw new NotImplementedException(); }
        public DataSet PolDajDS_DA(string sql, string nazwaTabeli, DataSet ds, params object[] parametry) { throw new NotImplementedException(); }
        public DataTable PolDajDT_DA(string sql, params object[] parametry) { throw new NotImplementedException(); }
        public int PolDajInt(string sql, params object[] parametry) { throw new NotImplementedException(); }
        public string PolDajStr(string sql, params object[] parametry) { throw new NotImplementedException(); }
        public IDataReader PolDajDataReader(string sql, params object[] parametry) { throw new NotImplementedException(); }
    }
}
