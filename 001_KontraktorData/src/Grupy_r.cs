/*
 * These queries are scoped to an order (idZlecenia) for the Grupy type and reuse the static baza
 * set by SetBaza. A null id argument throws on .Length before any query runs.
 */
using System;
using Infra.Bazy;
using System.Data;
using Infra.Standardy;

namespace Kontraktor.Data
{
    public partial class Grupy
    {
        #region Metody przepisywane

        public static DataSet DajWszystkoZeZlecenia(DataSet ds, String idzlec)
        {
            baza.PolDajDS_DA("select iD, nazwa from " +
				"Grupy where idZlecenia=@0", "Grupy", ds, idzlec, DbType.String,
				idzlec.Length);
			ds.Tables["Grupy"].PrimaryKey = 
				new DataColumn[] {ds.Tables["Grupy"].Columns["ID"]};
            return ds;
        }


        public static bool CzyGrupaWykorzystana(String id)
        {
            // The method counts Zdarzenia rows that point at the group, so any single referencing
            // event makes the result true.
            return (baza.PolDajInt("select count(*) from zdarzenia where idGrupy=@0", id, System.Data.DbType.String, id.Length) > 0);
        }


        public static void UsunWszystkoDlaZlecenia(string idZlecenia)
        {
            String strSQL;
            strSQL = "DELETE	" +
                "FROM	Grupy " +
                "WHERE	IdZlecenia = @0";
            baza.PolBezW(strSQL, idZlecenia, DbType.AnsiString, idZlecenia.Length);
        }


        #endregion
    }
}
