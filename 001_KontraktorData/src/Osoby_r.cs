/*
 * Hand-written queries load people filtered by institution, order, group or external id into a
 * caller-supplied DataSet, mostly into a table named Osoby. They also count and delete people in
 * bulk. Two of them compute the latest change time per person from Zdarzenia and Dokumenty. Every
 * string parameter is used via .Length, so a null argument throws before the query runs. None of
 * these loaders set a primary key on the table they fill.
 */
using System;
using Infra.Bazy;
using System.Data;

namespace Kontraktor.Data
{
    public partial class Osoby
    {
        #region Podstawowe metody przepisywane ręcznie
        public static void DajOsobyZDanymiZSyriuszaZInstytucji(DostepBd baza, string idInstytucji,  DataSet ds)
        {
            // WHERE EXISTS returns each person once, however many DaneOsobySyriusz rows link them
            // to the institution.
            string strSQL = "SELECT	Osoby.id, " +
			"Osoby.imie, " +
			"Osoby.nazwisko, " +
			"Osoby.pESEL, " +
			"Osoby.idWSystemieDz, " +
			"Osoby.idInstytucji " +
			"FROM	Osoby " +
			"WHERE EXISTS " +
			"( " +
			"	SELECT	* " +
			"	FROM	DaneOsobySyriusz " +
			"	WHERE	DaneOsobySyriusz.IdOsoby = Osoby.Id " +
            "        AND DaneOsobySyriusz.IdInstytucji = @0" +
            ")";
            baza.PolDajDS_DA(strSQL, "Osoby", ds, idInstytucji, DbType.AnsiString, idInstytucji.Length);
            return;
        }
        #endregion

        
        #region Kolejne metody przepisywane ręcznie
        public static void DajOsobyZeZlecenia(DostepBd baza, String idZlecenia, DataSet ds)
        {
       		String strSQL;
			// The inner join yields one row per OsobyZlecenia link, so a person linked to the
			// order twice appears twice.
			strSQL = "SELECT	Osoby.id, " +
				"Osoby.imie, " +
				"Osoby.nazwisko, " +
				"Osoby.pESEL, " +
				"Osoby.idWSystemieDz, " +
				"Osoby.idInstytucji " +
				"FROM	Osoby " +
				"INNER JOIN OsobyZlecenia " +
				"	ON	Osoby.Id = OsobyZlecenia.IdOsoby " +
				"WHERE	OsobyZlecenia.IdZlecenia = @0";
			baza.PolDajDS_DA(strSQL, "Osoby", ds, idZlecenia, DbType.AnsiString,
                idZlecenia.Length);
		}

        public static void DajOsobyZeZleceniaFrmWydruk(DostepBd baza, String idZlecenia, DataSet ds)
        {
            String strSQL;
            // This is the same set as DajOsobyZeZlecenia plus a computed ImieNazwisko column built
            // as imie, a space, then nazwisko.
            strSQL = "SELECT	Osoby.id, " +
                "Osoby.imie, " +
                "Osoby.nazwisko, " +
                "Osoby.pESEL, " +
                "Osoby.idWSystemieDz, " +
                "Osoby.idInstytucji, " +
                "Osoby.imie + ' ' + Osoby.nazwisko ImieNazwisko " +
                "FROM	Osoby " +
                "INNER JOIN OsobyZlecenia " +
                "	ON	Osoby.Id = OsobyZlecenia.IdOsoby " +
                "WHERE	OsobyZlecenia.IdZlecenia = @0";
            baza.PolDajDS_DA(strSQL, "Osoby", ds, idZlecenia, DbType.AnsiString,
                idZlecenia.Length);
        }

        public static int DajLiczbeOsobWZleceniu(DostepBd baza, String idZlecenia)
        {
            String strSQL;
            // The query counts link rows in OsobyZlecenia, not distinct people.
            strSQL = "SELECT	COUNT(*) " +
                "FROM	OsobyZlecenia " +
                "WHERE	OsobyZlecenia.IdZlecenia = @0";
            return baza.PolDajInt(strSQL, idZlecenia, DbType.AnsiString, idZlecenia.Length);
       }


        public static void DajOsobyZeZleceniaZInformacjaOZmianach(DostepBd baza, String idZlecenia, String idOperatora, DataSet ds)
		{
			String strSQL;
			// The CASE returns the later of the latest event change and the latest document
			// creation, or whichever one exists. With events up to 10:00 and documents up to 12:00
			// the result is 12:00. With events at 10:00 and no documents the result is 10:00, and
			// with neither it is NULL. Czas is joined for any operator, while CzasOper is joined
			// only for @1.
			strSQL = "SELECT	Osoby.id, " +
				"Osoby.imie, " +
				"Osoby.nazwisko, " +
				"Osoby.pESEL, " +
				"Osoby.idWSystemieDz, " +
				"Osoby.idInstytucji, " +
				"MAX(Czas.DataCzasWyswietleniaDanych) AS DataCzasWyswietleniaDanych, " +
				"MAX(CzasOper.DataCzasWyswietleniaDanych) AS DataCzasWyswietleniaDanychOper, " +
				"CASE WHEN MAX(Zdarzenia.DataCzasZmiany) IS NULL OR MAX(Dokumenty.DataCzasUtworzenia) IS NULL " +
				"				THEN COALESCE(MAX(Zdarzenia.DataCzasZmiany), MAX(Dokumenty.DataCzasUtworzenia)) " +
				"			 WHEN COALESCE(MAX(Zdarzenia.DataCzasZmiany), MAX(Dokumenty.DataCzasUtworzenia)) > COALESCE(MAX(Dokumenty.DataCzasUtworzenia), MAX(Zdarzenia.DataCzasZmiany)) " +
				"				THEN COALESCE(MAX(Zdarzenia.DataCzasZmiany), MAX(Dokumenty.DataCzasUtworzenia)) " +
				"			 ELSE COALESCE(MAX(Dokumenty.DataCzasUtworzenia), MAX(Zdarzenia.DataCzasZmiany)) " +
				"		END AS DataCzasDanych " +
				"FROM	Osoby " +
				"INNER JOIN OsobyZlecenia " +
				"	ON	Osoby.Id = OsobyZlecenia.IdOsoby " +
				"LEFT OUTER JOIN CzasSprawdzeniaDanychOsob CzasOper " +
				"	ON	CzasOper.IdOsoby = Osoby.Id " +
				"	AND	CzasOper.IdOper = @1 " +
				"LEFT OUTER JOIN CzasSprawdzeniaDanychOsob Czas " +
				"	ON	Czas.IdOsoby = Osoby.Id " +
				"LEFT OUTER JOIN Zdarzenia " +
				"	ON	Zdarzenia.IDOsoby = Osoby.Id " +
				"	AND	Zdarzenia.Zlecenie = OsobyZlecenia.IdZlecenia " +
				"LEFT OUTER JOIN Dokumenty " +
				"	ON	Dokumenty.IdZdarzenia = Zdarzenia.Id " +
				"	AND	Dokumenty.IdOsobyZdarzenia = Zdarzenia.IDOsoby " +
				"	AND Dokumenty.NumKolZdarzenia = Zdarzenia.NumKol " +
				"WHERE	OsobyZlecenia.IdZlecenia = @0 " +
				"GROUP BY	Osoby.Id, Osoby.Imie, Osoby.Nazwisko, Osoby.PESEL, Osoby.IdWSystemieDz, Osoby.IdInstytucji";
			// Parameters bind in order, with @0 as the order and @1 as the operator. The extra
			// rows from the outer joins collapse under GROUP BY to one row per person, and MAX is
			// not changed by the duplicates.
			baza.PolDajDS_DA(strSQL, "Osoby", ds, idZlecenia, DbType.AnsiString, idZlecenia.Length,
				idOperatora, DbType.AnsiString, idOperatora.Length);
		}

		public static DateTime? DajMaxDateCzasZmianyDanychOsoby(DostepBd baza, String idZlecenia, String idOsoby)
		{
            // This is the same later-of-two CASE for a single person within one order.
            string strSQL = "SELECT	CASE WHEN MAX(Zdarzenia.DataCzasZmiany) IS NULL OR MAX(Dokumenty.DataCzasUtworzenia) IS NULL " +
				"				THEN COALESCE(MAX(Zdarzenia.DataCzasZmiany), MAX(Dokumenty.DataCzasUtworzenia)) " +
				"			 WHEN COALESCE(MAX(Zdarzenia.DataCzasZmiany), MAX(Dokumenty.DataCzasUtworzenia)) > COALESCE(MAX(Dokumenty.DataCzasUtworzenia), MAX(Zdarzenia.DataCzasZmiany)) " +
				"				THEN COALESCE(MAX(Zdarzenia.DataCzasZmiany), MAX(Dokumenty.DataCzasUtworzenia)) " +
				"			 ELSE COALESCE(MAX(Dokumenty.DataCzasUtworzenia), MAX(Zdarzenia.DataCzasZmiany)) " +
				"		END AS DataCzasDanych " +
				"FROM	Zdarzenia " +
				"LEFT OUTER JOIN Dokumenty " +
				"	ON	Dokumenty.IdZdarzenia = Zdarzenia.ID " +
                "	AND Dokumenty.IdOsobyZdarzenia = Zdarzenia.IDOsoby " +
                "   AND Dokumenty.NumKolZdarzenia = Zdarzenia.NumKol " +
				"WHERE	Zdarzenia.Zlecenie = @0 " +
                "	AND	Zdarzenia.IDOsoby = @1";
            // The aggregate without GROUP BY always yields one row, and a NULL in it when the
            // person has no events leaves ret null. The using block disposes the reader.
            DateTime? ret = null;
            using (IDataReader dr = baza.PolDajDataReader(
                strSQL, idZlecenia, DbType.AnsiString, idZlecenia.Length, 
                idOsoby, DbType.AnsiString, idOsoby.Length))
            {
                if (dr.Read())
                {
                    if (!dr.IsDBNull(0))
                        ret = dr.GetDateTime(0);
                }
            }
            return ret;
		}

        public static void DajOsobyZInstytucji(DostepBd baza, String idInstytucji, DataSet ds)
		{
			String strSQL; 
			// SELECT * loads every column the table has, not only the six mapped fields.
			strSQL = "SELECT    * " + 
				"FROM    OSOBY " +
				"WHERE   IdInstytucji = @0";
            baza.PolDajDS_DA(strSQL, "Osoby", ds, idInstytucji, DbType.AnsiString, idInstytucji.Length);
		}

        
        public static void DajOsobyZGrupy(DostepBd baza, String idGrupy, DataSet ds, string tabela)
        {
            String s;
            // The caller picks the target table name. Rows are sorted by nazwisko and then imie.
            s = "SELECT    * " +
                "FROM    OSOBY " +
                "WHERE   ID IN (select IDOsoby from GrupyOsoby where IDGrupy=@0) order by nazwisko, imie";
            baza.PolDajDS_DA(s, tabela, ds, idGrupy, DbType.AnsiString, idGrupy.Length);
        }


        public static void UsunWszystkieOsobyZInstytucji(DostepBd baza, String idInstytucji)
        {
            String strSQL;
            strSQL = "DELETE FROM Osoby " +
                "WHERE   IdInstytucji = @0";
            // Every person of the institution is deleted in a single statement.
            baza.PolBezW(strSQL, idInstytucji, DbType.AnsiString, idInstytucji.Length);
        }

        public static Osoby DajObiektWgIdWSystemie(DostepBd baza, String idInstytucji, String idWSystemieDz)
        {
            String strSQL;
            // Both the institution and the external id must match, and only the first matching row
            // becomes the returned object, or null if there is none.
            strSQL = "SELECT    * " +
                "FROM    Osoby " +
                "WHERE   IdInstytucji = @0" +
                "    AND IdWSystemieDz = @1";
            DataTable dt = baza.PolDajDT_DA(strSQL, idInstytucji, DbType.AnsiString, idInstytucji.Length,
                idWSystemieDz, DbType.AnsiString, idWSystemieDz.Length);
            Osoby tmp = null;
            if (dt.Rows.Count > 0)
                tmp = DataRow2Osoby(dt.Rows[0]);
            return tmp;
        }


        public static void DajOsobyZeZleceniaImieNazwiskoPeselIDOpis(DostepBd baza, string idZlecenia, DataSet ds)
        {
            String strSQL;
            // Opis joins the name parts and PESEL, so Imie "A", Nazwisko "B" and Pesel "1" give "A
            // B, 1".
            strSQL = "SELECT    Imie, Nazwisko, Pesel, ID, Imie+' '+Nazwisko+', '+Pesel Opis " +
                "FROM  Osoby  INNER JOIN OsobyZlecenia " +
				"	ON	Osoby.Id = OsobyZlecenia.IdOsoby " +
				"WHERE	OsobyZlecenia.IdZlecenia = @0";
            baza.PolDajDS_DA(strSQL, "Osoby", ds, idZlecenia, DbType.AnsiString, idZlecenia.Length);
        }


        public static DataSet DajOsobyDoWydruku(DostepBd baza, DataSet ds, string idOsoby, string idZlecenia)
        {
            String strSQL;
            // A non-empty idOsoby loads just that person, and "" loads everyone in the order. A
            // null idOsoby takes the first branch, where idOsoby.Length throws.
            if (idOsoby != "")
            {
                strSQL = "SELECT	* " +
                "FROM	Osoby " +
                "WHERE	id = @0 order by nazwisko, imie";
                baza.PolDajDS_DA(strSQL, "Osoby", ds, idOsoby, DbType.AnsiString, idOsoby.Length);
            }
            else
            {
                strSQL = "SELECT	Osoby.id, " +
				"Osoby.imie, " +
				"Osoby.nazwisko, " +
				"Osoby.pESEL, " +
				"Osoby.idWSystemieDz, " +
				"Osoby.idInstytucji " +
				"FROM	Osoby " +
				"INNER JOIN OsobyZlecenia " +
				"	ON	Osoby.Id = OsobyZlecenia.IdOsoby " +
				"WHERE	OsobyZlecenia.IdZlecenia = @0  order by nazwisko, imie";
                baza.PolDajDS_DA(strSQL, "Osoby", ds, idZlecenia, DbType.AnsiString, idZlecenia.Length);
            }
            // The same DataSet is returned with its Osoby table filled by whichever branch ran.
            return ds;
        }


        #endregion
    }
}
