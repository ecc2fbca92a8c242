/*
 * Maps rows of the ZdarzeniaWartosci table to objects and back through a shared static DostepBd
 * connection, which SetBaza must assign before any static query or instance save runs; until then
 * calls throw NullReferenceException. Static methods read rows into a caller's DataSet or
 * DataTable, or delete by event, person or order. Instance methods insert, update or delete the
 * row described by the object's own fields. Every SQL parameter is passed as a value, DbType and
 * size triple in @0, @1 order, with a null value sent as DBNull and size 1.
 * DataRow2ZdarzeniaWartosci turns any returned row back into an object.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using Infra;

using Infra.Bazy;
using Infra.Bezpieczenstwo;
using Infra.Formy;
using Infra.Standardy;

namespace Kontraktor.Data
{
	///<summary>
	///Klasa generowana automatycznie na potrzeby obslugi tabeli ZdarzeniaWartosci,
	///korzystajaca z klasy DostepBd zapewniajacjej dostep do bazy danych.
	///</summary>
	[InitUpr]
	[InitDb]
	public class ZdarzeniaWartosci : IKlasaDziedzinowa
	{
		///<summary>
		///ID - char
		///</summary>
		public string iD;
		///<summary>
		///IDZdarzenia - char
		///</summary>
		public string iDZdarzenia;
		///<summary>
		///IDOsoby - char
		///</summary>
		public string iDOsoby;
		///<summary>
		///NumKol - int
		///</summary>
		public int? numKol = null;
		///<summary>
		///IDRodzajuZdarzenia - char
		///</summary>
		public string iDRodzajuZdarzenia;
		///<summary>
		///IDRodzajuZdarzeniaSzczegoly - char
		///</summary>
		public string iDRodzajuZdarzeniaSzczegoly;
		///<summary>
		///Wartosc - text
		///</summary>
		public string wartosc;
		
		/// <summary>
		/// Shared by every instance and static method; a later SetBaza call changes the connection
		/// for all of them.
		/// </summary>
		static DostepBd baza;
		static Uprawnienia upr;
		
		/// <summary>
		/// DISTINCT over a column list without ID and IDOsoby collapses rows that differ only in
		/// those columns, so one row stands for a value shared by several people. A null
		/// idzdarzenia throws on .Length before the query runs.
		/// </summary>
		public static DataSet DajWszystkoIdZdarzenia(DataSet ds, string idzdarzenia)
		{
			baza.PolDajDS_DA(
			  "select distinct iDZdarzenia, numKol, iDRodzajuZdarzenia, iDRodzajuZdarzeniaSzczegoly, wartosc from ZdarzeniaWartosci where idzdarzenia=@0",
			  "ZdarzeniaWartosci", ds, idzdarzenia, DbType.String, idzdarzenia.Length
			);
			return ds;
		}

		/// <summary>
		/// The inner join keeps only values whose kind and detail pair exists in
		/// RodzajeZdarzeniaSzczegoly, adding its Nazwa and TypDanych. The LTRIM test drops values
		/// that are empty or all spaces, and NULL values too, because comparing NULL yields
		/// unknown. Rows come sorted by detail name.
		/// </summary>
		public static DataSet DajWszystkoIdZdarzeniaDoWydruku(DataSet ds, string idzdarzenia)
		{
			String q = @"
select ZdarzeniaWartosci.*, RodzajeZdarzeniaSzczegoly.Nazwa, RodzajeZdarzeniaSzczegoly.TypDanych
from ZdarzeniaWartosci 
INNER JOIN RodzajeZdarzeniaSzczegoly
    ON  ZdarzeniaWartosci.IDRodzajuZdarzenia = RodzajeZdarzeniaSzczegoly.IDRodzajuZdarzenia
    AND ZdarzeniaWartosci.IDRodzajuZdarzeniaSzczegoly = RodzajeZdarzeniaSzczegoly.ID
where   idzdarzenia=@0
    AND LTRIM(ZdarzeniaWartosci.Wartosc) <> ''
ORDER BY RodzajeZdarzeniaSzczegoly.Nazwa";
			baza.PolDajDS_DA(q, "ZdarzeniaWartosci", ds, idzdarzenia, DbType.String, idzdarzenia.Length);
			return ds;
		}

		/// <summary>
		/// Loads name, value and data type for one event, person and NumKol into the DataSet table
		/// named by tabela. The join matches both ID and IDRodzajuZdarzenia, so one detail id under
		/// two event kinds does not mix. NumKol goes as Int32 with size 4.
		/// </summary>
		public static DataSet DajSzczegolyZdarzenia(DataSet ds, string idZdarzenia, string idOsoby, int nrKol, string tabela)
		{
			baza.PolDajDS_DA(@"select rzs.Nazwa, zw.Wartosc, rzs.TypDanych from RodzajeZdarzeniaSzczegoly rzs, ZdarzeniaWartosci zw where zw.IDOsoby=@0 and zw.IDZdarzenia=@1 and zw.NumKol=@2 and rzs.ID=zw.IDRodzajuZdarzeniaSzczegoly and rzs.IDRodzajuZdarzenia=zw.IDRodzajuZdarzenia", tabela, ds,
			  idOsoby, DbType.String, idOsoby.Length, idZdarzenia, DbType.String, idZdarzenia.Length, nrKol, DbType.Int32, 4);
			return ds;
		}

		/// <summary>
		/// Removes the values of one person in one event, across every NumKol. Returns true in
		/// every case and gives no count of removed rows.
		/// </summary>
		public static bool UsunZdarzeniaOsoby(string iDZdarzenia, string iDOsoby)
		{
			baza.PolBezW(
			@"delete from ZdarzeniaWartosci where IDZdarzenia=@0 and IDOsoby=@1",
			iDZdarzenia == null ? System.DBNull.Value : (object)iDZdarzenia, DbType.AnsiString, iDZdarzenia == null ? 1 : iDZdarzenia.Length, iDOsoby == null ? System.DBNull.Value : (object)iDOsoby, DbType.AnsiString, iDOsoby == null ? 1 : iDOsoby.Length);
			return true;
		}

		/// <summary>
		/// Removes the values of every person in the event.
		/// </summary>
		public static bool UsunZdarzeniaGrupy(string iDZdarzenia)
		{
			baza.PolBezW(
			@"delete from ZdarzeniaWartosci where IDZdarzenia=@0",
			iDZdarzenia == null ? System.DBNull.Value : (object)iDZdarzenia, DbType.AnsiString, iDZdarzenia == null ? 1 : iDZdarzenia.Length);
			return true;
		}
		
		/// <summary>
		/// Returns only values that match an Zdarzenia row on event ID, person and NumKol together,
		/// and that row must belong to the order idZlecenia.
		/// </summary>
		public static DataSet DajWszystkoDlaZlecenia(DataSet ds, string idZlecenia)
		{
			String q = @"SELECT	ZdarzeniaWartosci.*
FROM	ZdarzeniaWartosci
INNER JOIN Zdarzenia
	ON	ZdarzeniaWartosci.IDZdarzenia = Zdarzenia.ID
	AND	ZdarzeniaWartosci.IDOsoby = Zdarzenia.IDOsoby
	AND	ZdarzeniaWartosci.NumKol = Zdarzenia.NumKol
WHERE	Zdarzenia.Zlecenie = @0";
			baza.PolDajDS_DA(q, "ZdarzeniaWartosci", ds, idZlecenia, DbType.String, idZlecenia.Length);
			return ds;
		}

		/// <summary>
		/// The two branches pick rows differently. With TrybDemo the subquery matches on event ID
		/// alone, so values of any person or NumKol under an event of the order are deleted.
		/// Otherwise the join also requires IDOsoby and NumKol to match an Zdarzenia row, the same
		/// rule DajWszystkoDlaZlecenia reads with.
		/// </summary>
		public static void UsunWszystkoDlaZlecenia(string idZlecenia, bool TrybDemo)
		{
			string q;
			if (TrybDemo)
			{
				q = @"delete 
FROM	ZdarzeniaWartosci
where zdarzeniawartosci.idZdarzenia in (select Zdarzenia.ID from Zdarzenia where Zdarzenia.Zlecenie = @0)";
				baza.PolBezW(q, idZlecenia, DbType.AnsiString, idZlecenia.Length);
				return;
			}

			q = @"delete ZdarzeniaWartosci
FROM	ZdarzeniaWartosci
INNER JOIN Zdarzenia
	ON	ZdarzeniaWartosci.IDZdarzenia = Zdarzenia.ID
	AND	ZdarzeniaWartosci.IDOsoby = Zdarzenia.IDOsoby
	AND	ZdarzeniaWartosci.NumKol = Zdarzenia.NumKol
WHERE	Zdarzenia.Zlecenie = @0";
			baza.PolBezW(q, idZlecenia, DbType.AnsiString, idZlecenia.Length);
		}

		/// <summary>
		/// Looks up by every key column except ID and returns the first matching row as an object,
		/// or null when none matches. Row order is not set by the query, so with several matches
		/// which one wins is up to the database.
		/// </summary>
		public static ZdarzeniaWartosci DajObiekt(string iDZdarzenia, string iDOsoby, int? numKol, string iDRodzajuZdarzenia, string iDRodzajuZdarzeniaSzczegoly)
		{
			DataTable dt = baza.PolDajDT_DA(@"select iD, iDZdarzenia, iDOsoby, numKol, iDRodzajuZdarzenia, iDRodzajuZdarzeniaSzczegoly, wartosc from ZdarzeniaWartosci where IDZdarzenia=@0 AND IDOsoby=@1 AND NumKol=@2 AND IDRodzajuZdarzenia=@3 AND IDRodzajuZdarzeniaSzczegoly=@4",
				iDZdarzenia == null ? System.DBNull.Value : (object)iDZdarzenia, DbType.AnsiString, iDZdarzenia == null ? 1 : iDZdarzenia.Length, iDOsoby == null ? System.DBNull.Value : (object)iDOsoby, DbType.AnsiString, iDOsoby == null ? 1 : iDOsoby.Length, numKol == null ? System.DBNull.Value : (object)numKol, DbType.Int32, numKol == null ? 1 : 4, iDRodzajuZdarzenia == null ? System.DBNull.Value : (object)iDRodzajuZdarzenia, DbType.AnsiString, iDRodzajuZdarzenia == null ? 1 : iDRodzajuZdarzenia.Length, iDRodzajuZdarzeniaSzczegoly == null ? System.DBNull.Value : (object)iDRodzajuZdarzeniaSzczegoly, DbType.AnsiString, iDRodzajuZdarzeniaSzczegoly == null ? 1 : iDRodzajuZdarzeniaSzczegoly.Length);
			ZdarzeniaWartosci x = null;
			if (dt.Rows.Count > 0)
				x = DataRow2ZdarzeniaWartosci(dt.Rows[0]);
			return x;
		}

		/// <summary>
		/// The WHERE clause leaves out ID and IDOsoby, so the new Wartosc lands on every row with
		/// this event, NumKol, kind and detail, for all people.
		/// </summary>
		public bool ModyfikujJedno()
		{
			baza.PolBezW(@"update ZdarzeniaWartosci set Wartosc=@0 where IDZdarzenia=@1 and NumKol=@2 and IDRodzajuZdarzenia=@3 and IDRodzajuZdarzeniaSzczegoly=@4",
				wartosc == null ? System.DBNull.Value : (object)wartosc, DbType.AnsiString, wartosc == null ? 1 : wartosc.Length, iDZdarzenia == null ? System.DBNull.Value : (object)iDZdarzenia, DbType.AnsiString, iDZdarzenia == null ? 1 : iDZdarzenia.Length, numKol == null ? System.DBNull.Value : (object)numKol, DbType.Int32, numKol == null ? 1 : 4, iDRodzajuZdarzenia == null ? System.DBNull.Value : (object)iDRodzajuZdarzenia, DbType.AnsiString, iDRodzajuZdarzenia == null ? 1 : iDRodzajuZdarzenia.Length, iDRodzajuZdarzeniaSzczegoly == null ? System.DBNull.Value : (object)iDRodzajuZdarzeniaSzczegoly, DbType.AnsiString, iDRodzajuZdarzeniaSzczegoly == null ? 1 : iDRodzajuZdarzeniaSzczegoly.Length);
			return true;
		}

		/// <summary>
		/// Leaves out NumKol as well as ID and IDOsoby, so every row of the event with this kind
		/// and detail gets the value, whatever its NumKol.
		/// </summary>
		public bool ModyfikujWiele()
		{
			baza.PolBezW(@"update ZdarzeniaWartosci set Wartosc=@0 where IDZdarzenia=@1 and IDRodzajuZdarzenia=@2 and IDRodzajuZdarzeniaSzczegoly=@3",
				wartosc == null ? System.DBNull.Value : (object)wartosc, DbType.AnsiString, wartosc == null ? 1 : wartosc.Length, iDZdarzenia == null ? System.DBNull.Value : (object)iDZdarzenia, DbType.AnsiString, iDZdarzenia == null ? 1 : iDZdarzenia.Length, iDRodzajuZdarzenia == null ? System.DBNull.Value : (object)iDRodzajuZdarzenia, DbType.AnsiString, iDRodzajuZdarzenia == null ? 1 : iDRodzajuZdarzenia.Length, iDRodzajuZdarzeniaSzczegoly == null ? System.DBNull.Value : (object)iDRodzajuZdarzeniaSzczegoly, DbType.AnsiString, iDRodzajuZdarzeniaSzczegoly == null ? 1 : iDRodzajuZdarzeniaSzczegoly.Length);
			return true;
		}

		public static void SetBaza(DostepBd baza1) { baza = baza1; }
		public static void SetUprawnienia(Uprawnienia upr1) { upr = upr1; }

		public ZdarzeniaWartosci(
			string iD,
			string iDZdarzenia,
			string iDOsoby,
			int? numKol,
			string iDRodzajuZdarzenia,
			string iDRodzajuZdarzeniaSzczegoly,
			string wartosc
		)
		{
			this.iD = iD;
			this.iDZdarzenia = iDZdarzenia;
			this.iDOsoby = iDOsoby;
			this.numKol = numKol;
			this.iDRodzajuZdarzenia = iDRodzajuZdarzenia;
			this.iDRodzajuZdarzeniaSzczegoly = iDRodzajuZdarzeniaSzczegoly;
			this.wartosc = wartosc;
		}
		
		public ZdarzeniaWartosci()
		{}
		
		public static DataSet DajWszystko(DataSet ds)
		{
			baza.PolDajDS_DA("select iD, iDZdarzenia, iDOsoby, numKol, iDRodzajuZdarzenia, iDRodzajuZdarzeniaSzczegoly, wartosc from ZdarzeniaWartosci", "ZdarzeniaWartosci", ds);
			
			// The key spans all columns but Wartosc. Setting it fails if the loaded rows hold a
			// duplicate of those six values, and once set, later rows with a repeated key are
			// rejected.
			ds.Tables["ZdarzeniaWartosci"].PrimaryKey = new DataColumn[] { ds.Tables["ZdarzeniaWartosci"].Columns["ID"], ds.Tables["ZdarzeniaWartosci"].Columns["IDZdarzenia"], ds.Tables["ZdarzeniaWartosci"].Columns["IDOsoby"], ds.Tables["ZdarzeniaWartosci"].Columns["NumKol"], ds.Tables["ZdarzeniaWartosci"].Columns["IDRodzajuZdarzenia"], ds.Tables["ZdarzeniaWartosci"].Columns["IDRodzajuZdarzeniaSzczegoly"] };
			
			return ds;
		}

		/// <summary>
		/// Full six-column key lookup; returns the first row as an object, or null if the key is
		/// absent.
		/// </summary>
		public static ZdarzeniaWartosci DajObiekt(string iD, string iDZdarzenia, string iDOsoby, int? numKol, string iDRodzajuZdarzenia, string iDRodzajuZdarzeniaSzczegoly)
		{
			DataTable dt = baza.PolDajDT_DA(@"select iD, iDZdarzenia, iDOsoby, numKol, iDRodzajuZdarzenia, iDRodzajuZdarzeniaSzczegoly, wartosc from ZdarzeniaWartosci where ID=@0 AND IDZdarzenia=@1 AND IDOsoby=@2 AND NumKol=@3 AND IDRodzajuZdarzenia=@4 AND IDRodzajuZdarzeniaSzczegoly=@5",
				iD == null ? System.DBNull.Value : (object)iD, DbType.AnsiString, iD == null ? 1 : iD.Length, iDZdarzenia == null ? System.DBNull.Value : (object)iDZdarzenia, DbType.AnsiString, iDZdarzenia == null ? 1 : iDZdarzenia.Length, iDOsoby == null ? System.DBNull.Value : (object)iDOsoby, DbType.AnsiString, iDOsoby == null ? 1 : iDOsoby.Length, numKol == null ? System.DBNull.Value : (object)numKol, DbType.Int32, numKol == null ? 1 : 4, iDRodzajuZdarzenia == null ? System.DBNull.Value : (object)iDRodzajuZdarzenia, DbType.AnsiString, iDRodzajuZdarzenia == null ? 1 : iDRodzajuZdarzenia.Length, iDRodzajuZdarzeniaSzczegoly == null ? System.DBNull.Value : (object)iDRodzajuZdarzeniaSzczegoly, DbType.AnsiString, iDRodzajuZdarzeniaSzczegoly == null ? 1 : iDRodzajuZdarzeniaSzczegoly.Length);
			ZdarzeniaWartosci x = null;
			if(dt.Rows.Count>0)
				x = DataRow2ZdarzeniaWartosci(dt.Rows[0]);
			return x;
		}

		/// <summary>
		/// Returns true when at least one row has all six key values. For example, a count of 2
		/// still gives true.
		/// </summary>
		public static bool CzyIstnieje(string iD, string iDZdarzenia, string iDOsoby, int? numKol, string iDRodzajuZdarzenia, string iDRodzajuZdarzeniaSzczegoly)
		{
			int res = 0;
			res = baza.PolDajInt(@"select count(*) from ZdarzeniaWartosci where ID=@0 AND IDZdarzenia=@1 AND IDOsoby=@2 AND NumKol=@3 AND IDRodzajuZdarzenia=@4 AND IDRodzajuZdarzeniaSzczegoly=@5",
				iD == null ? System.DBNull.Value : (object)iD, DbType.AnsiString, iD == null ? 1 : iD.Length, iDZdarzenia == null ? System.DBNull.Value : (object)iDZdarzenia, DbType.AnsiString, iDZdarzenia == null ? 1 : iDZdarzenia.Length, iDOsoby == null ? System.DBNull.Value : (object)iDOsoby, DbType.AnsiString, iDOsoby == null ? 1 : iDOsoby.Length, numKol == null ? System.DBNull.Value : (object)numKol, DbType.Int32, numKol == null ? 1 : 4, iDRodzajuZdarzenia == null ? System.DBNull.Value : (object)iDRodzajuZdarzenia, DbType.AnsiString, iDRodzajuZdarzenia == null ? 1 : iDRodzajuZdarzenia.Length, iDRodzajuZdarzeniaSzczegoly == null ? System.DBNull.Value : (object)iDRodzajuZdarzeniaSzczegoly, DbType.AnsiString, iDRodzajuZdarzeniaSzczegoly == null ? 1 : iDRodzajuZdarzeniaSzczegoly.Length);
			return (res > 0);
		}
		
		/// <summary>
		/// Inserts all seven fields as they stand. Returns true in every case; any database error
		/// is left to PolBezW.
		/// </summary>
		public bool Dopisz()
		{
			baza.PolBezW(@"insert into ZdarzeniaWartosci(ID, IDZdarzenia, IDOsoby, NumKol, IDRodzajuZdarzenia, IDRodzajuZdarzeniaSzczegoly, Wartosc) values (@0, @1, @2, @3, @4, @5, @6)",
				iD == null ? System.DBNull.Value : (object)iD, DbType.AnsiString, iD == null ? 1 : iD.Length, iDZdarzenia == null ? System.DBNull.Value : (object)iDZdarzenia, DbType.AnsiString, iDZdarzenia == null ? 1 : iDZdarzenia.Length, iDOsoby == null ? System.DBNull.Value : (object)iDOsoby, DbType.AnsiString, iDOsoby == null ? 1 : iDOsoby.Length, numKol == null ? System.DBNull.Value : (object)numKol, DbType.Int32, numKol == null ? 1 : 4, iDRodzajuZdarzenia == null ? System.DBNull.Value : (object)iDRodzajuZdarzenia, DbType.AnsiString, iDRodzajuZdarzenia == null ? 1 : iDRodzajuZdarzenia.Length, iDRodzajuZdarzeniaSzczegoly == null ? System.DBNull.Value : (object)iDRodzajuZdarzeniaSzczegoly, DbType.AnsiString, iDRodzajuZdarzeniaSzczegoly == null ? 1 : iDRodzajuZdarzeniaSzczegoly.Length, wartosc == null ? System.DBNull.Value : (object)wartosc, DbType.AnsiString, wartosc == null ? 1 : wartosc.Length);
			return true;
		}
		
		public bool Modyfikuj()
		{
			baza.PolBezW(@"update ZdarzeniaWartosci set ID=@0, IDZdarzenia=@1, IDOsoby=@2, NumKol=@3, IDRodzajuZdarzenia=@4, IDRodzajuZdarzeniaSzczegoly=@5, Wartosc=@6 where ID=@7 and IDZdarzenia=@8 and IDOsoby=@9 and NumKol=@10 and IDRodzajuZdarzenia=@11 and IDRodzajuZdarzeniaSzczegoly=@12",
				iD == null ? System.DBNull.Value : (object)iD, DbType.AnsiString, iD == null ? 1 : iD.Length, iDZdarzenia == null ? System.DBNull.Value : (object)iDZdarzenia, DbType.AnsiString, iDZdarzenia == null ? 1 : iDZdarzenia.Length, iDOsoby == null ? System.DBNull.Value : (object)iDOsoby, DbType.AnsiString, iDOsoby == null ? 1 : iDOsoby.Length, numKol == null ? System.DBNull.Value : (object)numKol, DbType.Int32, numKol == null ? 1 : 4, iDRodzajuZdarzenia == null ? System.DBNull.Value : (object)iDRodzajuZdarzenia, DbType.AnsiString, iDRodzajuZdarzenia == null ? 1 : iDRodzajuZdarzenia.Length, iDRodzajuZdarzeniaSzczegoly == null ? System.DBNull.Value : (object)iDRodzajuZdarzeniaSzczegoly, DbType.AnsiString, iDRodzajuZdarzeniaSzczegoly == null ? 1 : iDRodzajuZdarzeniaSzczegoly.Length, wartosc == null ? System.DBNull.Value : (object)wartosc, DbType.AnsiString, wartosc == null ? 1 : wartosc.Length, iD == null ? System.DBNull.Value : (object)iD, DbType.AnsiString, iD == null ? 1 : iD.Length, iDZdarzenia == null ? System.DBNull.Value : (object)iDZdarzenia, DbType.AnsiString, iDZdarzenia == null ? 1 : iDZdarzenia.Length, iDOsoby == null ? System.DBNull.Value : (object)iDOsoby, DbType.AnsiString, iDOsoby == null ? 1 : iDOsoby.Length, numKol == null ? System.DBNull.Value : (object)numKol, DbType.Int32, numKol == null ? 1 : 4, iDRodzajuZdarzenia == null ? System.DBNull.Value : (object)iDRodzajuZdarzenia, DbType.AnsiString, iDRodzajuZdarzenia == null ? 1 : iDRodzajuZdarzenia.Length, iDRodzajuZdarzeniaSzczegoly == null ? System.DBNull.Value : (object)iDRodzajuZdarzeniaSzczegoly, DbType.AnsiString, iDRodzajuZdarzeniaSzczegoly == null ? 1 : iDRodzajuZdarzeniaSzczegoly.Length);
			return true;
		}

		/// <summary>
		/// Deletes the row matching all six key fields; Wartosc plays no part in the match.
		/// </summary>
		public bool Usun()
		{
			baza.PolBezW(@"delete from ZdarzeniaWartosci where ID=@0 and IDZdarzenia=@1 and IDOsoby=@2 and NumKol=@3 and IDRodzajuZdarzenia=@4 and IDRodzajuZdarzeniaSzczegoly=@5 ",
				iD == null ? System.DBNull.Value : (object)iD, DbType.AnsiString, iD == null ? 1 : iD.Length, iDZdarzenia == null ? System.DBNull.Value : (object)iDZdarzenia, DbType.AnsiString, iDZdarzenia == null ? 1 : iDZdarzenia.Length, iDOsoby == null ? System.DBNull.Value : (object)iDOsoby, DbType.AnsiString, iDOsoby == null ? 1 : iDOsoby.Length, numKol == null ? System.DBNull.Value : (object)numKol, DbType.Int32, numKol == null ? 1 : 4, iDRodzajuZdarzenia == null ? System.DBNull.Value : (object)iDRodzajuZdarzenia, DbType.AnsiString, iDRodzajuZdarzenia == null ? 1 : iDRodzajuZdarzenia.Length, iDRodzajuZdarzeniaSzczegoly == null ? System.DBNull.Value : (object)iDRodzajuZdarzeniaSzczegoly, DbType.AnsiString, iDRodzajuZdarzeniaSzczegoly == null ? 1 : iDRodzajuZdarzeniaSzczegoly.Length);
			return true;
		}
		
		/// <summary>
		/// Each column is read in its own try, so a missing column leaves that field null and the
		/// rest still fill. This lets rows from narrower queries convert, for example those of
		/// DajWszystkoIdZdarzenia, which have no ID or IDOsoby. NumKol goes through text and
		/// int.Parse, so a value like 3 read as Int32 becomes "3" and then 3. The outer catch
		/// returns null.
		/// </summary>
		public static ZdarzeniaWartosci DataRow2ZdarzeniaWartosci(DataRow dr)
		{
			try
			{
				ZdarzeniaWartosci x = new ZdarzeniaWartosci();
				try { x.iD = dr.IsNull("ID") ? null : dr["ID"].ToString(); } catch { }
				try { x.iDZdarzenia = dr.IsNull("IDZdarzenia") ? null : dr["IDZdarzenia"].ToString(); } catch { }
				try { x.iDOsoby = dr.IsNull("IDOsoby") ? null : dr["IDOsoby"].ToString(); } catch { }
				try { x.numKol = dr.IsNull("NumKol") ? (int?)null : int.Parse(dr["NumKol"].ToString()); } catch { }
				try { x.iDRodzajuZdarzenia = dr.IsNull("IDRodzajuZdarzenia") ? null : dr["IDRodzajuZdarzenia"].ToString(); } catch { }
				try { x.iDRodzajuZdarzeniaSzczegoly = dr.IsNull("IDRodzajuZdarzeniaSzczegoly") ? null : dr["IDRodzajuZdarzeniaSzczegoly"].ToString(); } catch { }
				try { x.wartosc = dr.IsNull("Wartosc") ? null : dr["Wartosc"].ToString(); } catch { }
				return x;
			}
			catch
			{ return null; }
			}

		/// <summary>
		/// Linear scan comparing the six key columns as text; returns the first matching index, or
		/// -1 when none matches or x is null. The string key fields of x must be non-null, because
		/// ToString is called on them. A null numKol gives "", which equals the text of a DBNull
		/// cell.
		/// </summary>
		public static int SzukajPozWDT(ZdarzeniaWartosci x, System.Data.DataTable dt)
		{
			if(x==null) return -1;
			int pos = 0;
			while(pos<dt.Rows.Count && ( 
				dt.Rows[pos]["ID"].ToString()!=x.iD.ToString() ||
				dt.Rows[pos]["IDZdarzenia"].ToString()!=x.iDZdarzenia.ToString() ||
				dt.Rows[pos]["IDOsoby"].ToString()!=x.iDOsoby.ToString() ||
				dt.Rows[pos]["NumKol"].ToString()!=x.numKol.ToString() ||
				dt.Rows[pos]["IDRodzajuZdarzenia"].ToString()!=x.iDRodzajuZdarzenia.ToString() ||
				dt.Rows[pos]["IDRodzajuZdarzeniaSzczegoly"].ToString()!=x.iDRodzajuZdarzeniaSzczegoly.ToString()
				)
				) { pos++; }
			// The loop stops at Rows.Count only when no row matched, so any smaller pos is a hit.
			if(pos!=dt.Rows.Count) return pos;
			return -1;
		}

		/// <summary>
		/// Returns the first row whose column text equals wartKolumny, as an object, or null when
		/// none does. Any exception, such as an unknown column name, is caught and also yields
		/// null.
		/// </summary>
		public static ZdarzeniaWartosci SzukajPozWDTPoKolumnie(string nazwaKolumny, string wartKolumny, System.Data.DataTable dt)
		{
			try
			{
				int pos = 0;
				while ( pos<dt.Rows.Count && dt.Rows[pos][nazwaKolumny].ToString()!=wartKolumny)
					pos++;
				if(pos==dt.Rows.Count) return null;
				ZdarzeniaWartosci x = DataRow2ZdarzeniaWartosci(dt.Rows[pos]);
				return x;
			}
			catch{return null;}
		}



		/// <summary>
		/// These interface members ignore klucz and always return the same fixed value: null, false
		/// or an empty string.
		/// </summary>
		public IKlasaDziedzinowa I_PobierzObiekt(string klucz) { return null; }
		public bool I_SprawdzPoprawnosc(string klucz) { return false; }
		public string I_PobierzOpis(string klucz) { return ""; }
		public string I_DajKlucz() { return ""; }
	}
}
