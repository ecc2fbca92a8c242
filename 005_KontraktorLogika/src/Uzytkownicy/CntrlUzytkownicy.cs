/*
 * Manages application users through the Uzytkownicy data object and one DostepBd connection held
 * for the controller's lifetime. Passwords are stored only as DajHashHasla results, so every
 * password check, lookup and change hashes the plain text first and then compares or stores that
 * hash. Failed logins are counted per user and turn into a timed lock, which
 * DajCzasBlokadyUzytkownika reads back against the server clock. Administrative operations check
 * the caller with PotwierdzUprawnienie (DodajUzytkownika does so only once any user exists), and
 * several of them also refuse target users from another institution.
 */
using System;
using System.Data;
using System.Linq;
using System.Security;
using System.Security.Cryptography;
using System.Text;
using Infra.Bazy;
using Kontraktor.Data;
using Kontraktor.Data.Ulotne;

namespace Kontraktor.Logika.Uzytkownicy
{
	using Uzytkownicy = Kontraktor.Data.Uzytkownicy;

	public class CntrlUzytkownicy
	{
		private readonly DostepBd baza;

		/// <summary>
		/// A null connection string leaves baza null, and every later database call then receives
		/// that null.
		/// </summary>
		public CntrlUzytkownicy(string connectionString)
		{
			if(connectionString != null)
				baza = FabrykaDostepu.DajDostepBd(connectionString);
		}

		public CntrlUzytkownicy(DostepBd baza)
		{
			this.baza = baza;
		}

		/// <summary>
		/// Number of consecutive failed logins that triggers a lock; the counter is reset to 0 when
		/// the lock is set.
		/// </summary>
		const int LiczbaBledowLogowaniaDoBlokady = 3;

		const int CzasBlokadyMinuty = 5;

		/// <summary>
		/// Characters that count as special symbols in SprawdzZlozonoscHasla; the doubled quote in
		/// the verbatim string is one " character.
		/// </summary>
		const string SymboleSpecjalne = @"~`!@#$%^&*()_+-,./?'""}{[]\|";

		/// <summary>
		/// Returns false for an unknown or inactive login without counting anything. With
		/// policzBlad set, a match clears the failure counter, writing only when it was above 0,
		/// and a mismatch adds one failure. This method does not look at blokadaLogowaniaDo.
		/// </summary>
		public bool SprawdzHaslo(string nazwa, string haslo, bool policzBlad)
		{
			bool rezultat;
			var hash = DajHashHasla(haslo);
			var uz = Uzytkownicy.DajObiektAktywny(baza, nazwa);
			if (uz != null)
			{
				if (uz.haslo == hash)
				{
					rezultat = true; 
					if (policzBlad && uz.liczbaBledowLogowania > 0)
					{
						uz.liczbaBledowLogowania = 0;
						uz.Modyfikuj(baza);
					}
				}
				else
				{
					rezultat = false;
					if (policzBlad)
						PoliczBladLogowania(uz);
				}
			}
			else
				rezultat = false;

			return rezultat;
		}

		/// <summary>
		/// Example: a count of 2 becomes 3, which reaches the limit, so the count goes back to 0
		/// and the lock ends 5 minutes after server time. A count already at 3 or more is left as
		/// is and nothing is saved.
		/// </summary>
		private void PoliczBladLogowania(Uzytkownicy uzytkownik)
		{
			if (uzytkownik != null)
			{
				if (uzytkownik.liczbaBledowLogowania < LiczbaBledowLogowaniaDoBlokady)
				{
					uzytkownik.liczbaBledowLogowania = uzytkownik.liczbaBledowLogowania + 1;

					if (uzytkownik.liczbaBledowLogowania >= LiczbaBledowLogowaniaDoBlokady)
					{
						uzytkownik.liczbaBledowLogowania = 0;
						uzytkownik.blokadaLogowaniaDo = Uzytkownicy.DajDateSerwera(baza).AddMinutes(CzasBlokadyMinuty);
					}

					uzytkownik.Modyfikuj(baza);
				}
			}
		}

		/// <summary>
		/// Returns null unless the name and password hash match an active user. Such a user is
		/// returned in demo mode, while the password is still valid, or when the passed parameters
		/// do not force a password change.
		/// </summary>
		public Uzytkownicy DajUzytkownikaZWalidacjaHasla(string nazwa, string haslo,
			ParametryZabezpieczen parametryZabezpieczen, bool trybDemo)
		{
			Uzytkownicy rezultat = null;
			string hash = DajHashHasla(haslo);
			var uz = Uzytkownicy.DajObiektAktywny(baza, nazwa, hash);
			if (uz != null)
			{
				// { Musi zmienic haslo ewentualnie sprawdz date waznosci hasla
				if (trybDemo || CzyHasloUzytkownikaWazne(uz))
				{ 
					rezultat = uz;
				}
				else
				{
					// haslo niewazne pozwol na logowanie,
					// jezeli nie wymuszamy sprawdzenia waznosci
					if (!parametryZabezpieczen.WymuszacZmianeHasla)
					{
						rezultat = uz;
					}
				}
			}
			return rezultat;
		}

		public Uzytkownicy DajUzytkownika(string id)
		{
			var res = Uzytkownicy.DajObiekt(baza, id);
			return res;
		}

		public Uzytkownicy DajUzytkownika(string nazwa, string haslo)
		{
			string hash = DajHashHasla(haslo);

			var res = Uzytkownicy.DajObiektAktywny(baza, nazwa, hash);
			return res;
		}

		public Uzytkownicy DajUzytkownikaWgLoginu(string nazwa)
		{
			var res = Uzytkownicy.DajObiektAktywny(baza, nazwa);
			return res;
		}

		public string DajNowyIdUzytkownika()
		{
			return Guid.NewGuid().ToString();
		}

		public bool CzyIstniejeNazwaUzytkownika(string uzytkownik)
		{
		    return Uzytkownicy.CzyIstniejeNazwaUzytkownika(baza, uzytkownik);
		}

		public bool CzyIstniejaUzytkownicy()
		{
			return Uzytkownicy.CzyIstniejaUzytkownicy(baza);
		}

		/// <summary>
		/// The id lookup includes inactive users. The result is the lock end only while it is later
		/// than the server time; an expired or absent lock gives null.
		/// </summary>
		public DateTime? DajCzasBlokadyUzytkownika(string login)
		{
			DateTime? rezultat = null;
			string idUzytkownika = DajIdUzytkownikaTakzeNieaktywni(login);

			if (!string.IsNullOrEmpty(idUzytkownika))
			{
				var uzytkownik = DajUzytkownika(idUzytkownika);
				DateTime serverTime = Uzytkownicy.DajDateSerwera(baza);

				if (uzytkownik.blokadaLogowaniaDo.HasValue
					&& uzytkownik.blokadaLogowaniaDo.Value > serverTime)
				{
					rezultat = uzytkownik.blokadaLogowaniaDo;
				}
			}
			return rezultat;
		}

		public string DajIdUzytkownikaTakzeNieaktywni(string login)
		{
			return Uzytkownicy.DajIdUzytikownikaTakzeNieaktywni(baza, login);
		}

        /// <summary>
        /// The length rule uses the trimmed text. Each character sets at most one flag because of
        /// the else-if chain, and characters outside all four groups count only toward length.
        /// Example: "Abcdefg1" passes, "abcdefg1" fails with no uppercase letter, and "Abc!1" fails
        /// as too short.
        /// </summary>
        public bool SprawdzZlozonoscHasla(string haslo)
        {
            var parametry = ParametryZabezpieczen.PoziomPodwyzszony;

            haslo = haslo.Trim();

            bool rezultat;

            var dlugoscSpelnia = haslo.Length >= 8;
            var maMaleLitery = false;
            var maWielkieLitery = false;
            var maCyfry = false;
            var maSymboleSpecjalne = false;


            for (int i = 0; i < haslo.Length; i++)
            {
                if(char.IsLower(haslo, i))
                    maMaleLitery = true;
                else if(char.IsUpper(haslo, i))
                    maWielkieLitery = true;
                else if(char.IsDigit(haslo, i))
                    maCyfry = true;
                else if(SymboleSpecjalne.Contains(haslo[i]))
                    maSymboleSpecjalne = true;
                
            }

            rezultat = dlugoscSpelnia && maMaleLitery && maWielkieLitery && (maCyfry || maSymboleSpecjalne);

            return rezultat;
        }

		public bool CzyHasloUzytkownikaWazne(string nazwaUzytkownika)
		{
			var uzytkownik = Uzytkownicy.DajObiektAktywny(baza, nazwaUzytkownika);
			return CzyHasloUzytkownikaWazne(uzytkownik);
		}

		/// <summary>
		/// False for a null user, a forced change or a missing change date. Age is measured in
		/// whole days on the server clock. Example: with WaznoscHaslaDni 30, a change 30 days and
		/// 23 hours ago gives Days 30, which is still valid.
		/// </summary>
		public bool CzyHasloUzytkownikaWazne(Uzytkownicy uzytkownik)
		{
			bool rezultat = false;

			if (uzytkownik != null)
			{
				if (uzytkownik.musiZmienicHaslo.Value)
					rezultat = false;
				else if(uzytkownik.dataZmianyHasla != null)
				{
					var pa = ParametryZabezpieczen.PoziomPodwyzszony;
					if (pa.WaznoscHaslaDni > 0)
					{
						DateTime now = Uzytkownicy.DajDateSerwera(baza);
						rezultat = (now - uzytkownik.dataZmianyHasla.Value).Days <= pa.WaznoscHaslaDni;
					}
					else
						rezultat = true; // zawsze waznosc hasla
				}
			}
			return rezultat;
		}

		/// <summary>
		/// On an empty user table no caller check is made, but the new user must have the
		/// administrator role. After that, only an administrator may add users. The plain password
		/// in uzytkownik.haslo is replaced by its hash before the user is saved.
		/// </summary>
		public void DodajUzytkownika(Uzytkownicy zalogowanyUzytkownik, Uzytkownicy uzytkownik)
		{
			if(CzyIstniejaUzytkownicy())
				PotwierdzUprawnienie(zalogowanyUzytkownik, Uprawnienia.AdministratorStanowiska);
			else
			{
				if(uzytkownik.rola != Uprawnienia.AdministratorStanowiska.JakoRola())
					throw new System.InvalidOperationException("Przy braku użytkowników w bazie danych, nie można utowrzyć użytkownika innego niż z prawami administratora");
			}

			// czy spelnia zlozonosc hasla zaraz przed hashowaniem gdyż to walnie zmodyfikuje podane haslo
			if (!SprawdzZlozonoscHasla(uzytkownik.haslo))
				throw new SecurityException("Podane hasło nie spełnia wymagań zabezpieczeń");

			string hash = DajHashHasla(uzytkownik.haslo);
			uzytkownik.haslo = hash;
			uzytkownik.dataZmianyHasla = Uzytkownicy.DajDateSerwera(baza);
			uzytkownik.Dopisz(baza);
		}

		/// <summary>
		/// Używane przy przekazywaniu partnera w single-sign-on 
		/// (instytucja, która nie używa naszego oprogramowania)
		/// </summary>
		public void DodajLubZmienUzytkownikaZObcejInstytycji(string id, string imie, string nazwisko, string idInstytucji)
		{
			var uzytkownik = Uzytkownicy.DajObiekt(baza, id);
			if(uzytkownik == null)
			{
				// The new user is inactive and keeps an empty haslo. That value never equals a
				// DajHashHasla result, which is always a 28-character Base64 string. Login is set
				// to the external id.
				uzytkownik = new Uzytkownicy();
				uzytkownik.aktywny = false;
				uzytkownik.haslo = "";
				uzytkownik.id = id;
				uzytkownik.login = id;
				uzytkownik.imie = imie;
				uzytkownik.nazwisko = nazwisko;
				uzytkownik.idInstytucji = idInstytucji;
				uzytkownik.rola = Uprawnienia.uzytkownik.JakoRola();
				uzytkownik.liczbaBledowLogowania = 0;
				uzytkownik.musiZmienicHaslo = false;
				uzytkownik.Dopisz(baza);
			}
			else
			{
				// {Jezeli nie zmieniono instytucji
				// zrob modyfikacje danych usera w lokalnej bazie danych 
				if (uzytkownik.idInstytucji == idInstytucji)
				{
					uzytkownik.imie = imie;
					uzytkownik.nazwisko = nazwisko;
					uzytkownik.Modyfikuj(baza);
				}
			}
		}

		/// <summary>
		/// Requires an administrator, who may not delete their own account.
		/// </summary>
		public void UsunUzytkownika(Uzytkownicy zalogowanyUzytkownik, Uzytkownicy uzytkownik)
		{
			PotwierdzUprawnienie(zalogowanyUzytkownik, Uprawnienia.AdministratorStanowiska);
			if (zalogowanyUzytkownik.id == uzytkownik.id)
				throw new System.InvalidOperationException("Nie można usunąć aktualnie zalogowanego użytkownika");
			uzytkownik.Usun(baza);
		}

		/// <summary>
		/// This method and the next two load the target by id, require the same institution as the
		/// caller, and save the changed field.
		/// </summary>
		public void OdblokujLogowanieUzytkownika(Uzytkownicy zalogowanyUzytkownik, string idUzytkownika)
		{
			PotwierdzUprawnienie(zalogowanyUzytkownik, Uprawnienia.AdministratorStanowiska);
			var uzytkownik = Uzytkownicy.DajObiekt(baza, idUzytkownika);
			if(uzytkownik.idInstytucji != zalogowanyUzytkownik.idInstytucji)
				throw new System.InvalidOperationException("Nie można odblokować użytkownika z innej instytucji");
			uzytkownik.blokadaLogowaniaDo = null;
			uzytkownik.Modyfikuj(baza);
		}

		public void ZablokujLogowanieUzytkownika(Uzytkownicy zalogowanyUzytkownik, string idUzytkownika, DateTime dataBlokady)
		{
			PotwierdzUprawnienie(zalogowanyUzytkownik, Uprawnienia.AdministratorStanowiska);
			var uzytkownik = Uzytkownicy.DajObiekt(baza, idUzytkownika);
			if(uzytkownik.idInstytucji != zalogowanyUzytkownik.idInstytucji)
				throw new System.InvalidOperationException("Nie można blokować użytkownika z innej instytucji");
			uzytkownik.blokadaLogowaniaDo = dataBlokady;
			uzytkownik.Modyfikuj(baza);
		}

		public void UstawCzyAktywyUzytkownika(Uzytkownicy zalogowanyUzytkownik, string idUzytkownika, bool wartoscCzyAktywy)
		{
			PotwierdzUprawnienie(zalogowanyUzytkownik, Uprawnienia.AdministratorStanowiska);
			var uzytkownik = Uzytkownicy.DajObiekt(baza, idUzytkownika);
			if(uzytkownik.idInstytucji != zalogowanyUzytkownik.idInstytucji)
				throw new System.InvalidOperationException("Nie można zmieniać użytkownika z innej instytucji");
			uzytkownik.aktywny = wartoscCzyAktywy;
			uzytkownik.Modyfikuj(baza);
		}

		public void ZmienDaneUzytkownika(Uzytkownicy zalogowanyUzytkownik, string idUzytkownika, string imie, string nazwisko)
		{
			PotwierdzUprawnienie(zalogowanyUzytkownik, Uprawnienia.AdministratorStanowiska);
			var uzytkownik = Uzytkownicy.DajObiekt(baza, idUzytkownika);
			uzytkownik.imie = imie;
			uzytkownik.nazwisko = nazwisko;
			uzytkownik.Modyfikuj(baza);
		}

		/// <summary>
		/// Complexity is checked before anything else and throws on failure. A false result means
		/// the old password did not match an active user. On success the forced-change flag is
		/// cleared and the change date is set to server time.
		/// </summary>
		public bool ZmienHaslo(string uzytkownikNazwa, string stareHaslo, string noweHaslo)
		{
            if (!SprawdzZlozonoscHasla(noweHaslo))
                throw new SecurityException("Podane hasło nie spełnia wymagań zabezpieczeń");
           
			bool rezultat = false;

			var hashUstawi = DajHashHasla(stareHaslo);
			var hashDoUstawienia = DajHashHasla(noweHaslo);

			var uzytkownik = Uzytkownicy.DajObiektAktywny(baza, uzytkownikNazwa, hashUstawi);
			
			if (uzytkownik != null)
			{
				uzytkownik.musiZmienicHaslo = false; // odblokuj uzytkownika od wymuszenia zmiany hasla
				uzytkownik.dataZmianyHasla = Uzytkownicy.DajDateSerwera(baza);
				uzytkownik.haslo = hashDoUstawienia;
				uzytkownik.Modyfikuj(baza);
				rezultat = true;
			}
			return rezultat;
		}

		/// <summary>
		/// Checks run in this order: administrator role, not the caller's own account (which must
		/// go through the old-password overload), complexity, then same institution.
		/// </summary>
		public bool ZmienHaslo(Uzytkownicy zalogowanyUzytkownik, Uzytkownicy uzytkownik, string noweHaslo)
		{
			PotwierdzUprawnienie(zalogowanyUzytkownik, Uprawnienia.AdministratorStanowiska);
			if(zalogowanyUzytkownik.id == uzytkownik.id)
				throw new InvalidOperationException("Użytkownik zmieniający swoje hasło musi podać stare hasło");
			if (!SprawdzZlozonoscHasla(noweHaslo))
				throw new SecurityException("Podane hasło nie spełnia wymagań zabezpieczeń");
			if(uzytkownik.idInstytucji != zalogowanyUzytkownik.idInstytucji)
				throw new InvalidOperationException("Nie można zmieniać hasła użytkownika z innej instytucji");
			var hashDoUstawienia = DajHashHasla(noweHaslo);
			uzytkownik.dataZmianyHasla = Uzytkownicy.DajDateSerwera(baza);
			uzytkownik.haslo = hashDoUstawienia;
			uzytkownik.Modyfikuj(baza);
			return true;
		}

		public void DajUzytkownikow(DSUzytkownicy ds)
		{
			Uzytkownicy.DajWszystkoAktywni(baza, ds);
		}

		public void DajUzytkownikowTakzeNieaktywni(DSUzytkownicy ds)
		{
			Uzytkownicy.DajWszystkoTakzeNieaktywi(baza, ds);
		}

		/// <summary>
		/// The new role in uzytkownik is saved if it is administrator, or if another active user
		/// (compared by login) already holds the administrator role in the freshly loaded list.
		/// Example: with admins A and B, demoting A succeeds because B is found; with A as the only
		/// admin, it throws.
		/// </summary>
		public void ZmienUprawnieniaUzytkownika(Uzytkownicy zalogowanyUzytkownik, Uzytkownicy uzytkownik)
		{
			PotwierdzUprawnienie(zalogowanyUzytkownik, Uprawnienia.AdministratorStanowiska);
			DSUzytkownicy ds = new DSUzytkownicy();
			DajUzytkownikow(ds);
			if(uzytkownik.rola.Value == Uprawnienia.AdministratorStanowiska.JakoRola() ||
				uzytkownik.rola.Value != Uprawnienia.AdministratorStanowiska.JakoRola() &&
				ds.Uzytkownicy.Any(u => u.Login != uzytkownik.login && 
				u.Rola[0] == Uprawnienia.AdministratorStanowiska.JakoRola())
				)
					uzytkownik.Modyfikuj(baza);
			else
				throw new InvalidOperationException(
					"Nie można odebrać uprawnienia administratora dla użytkownika, jeżeli jest to jedyny administrator programu");
		}

        /// <summary>
        /// Requires an exact role match, not a hierarchy: an administrator does not pass a check
        /// for uzytkownik. A null user, or any other requested permission, gives false.
        /// </summary>
        public static bool SprawdzUprawnienie(Uzytkownicy uzytkownik, Uprawnienia upr)
        {
            bool rezultat = false;
            
            if (uzytkownik != null)
            {
                Uprawnienia uprUz = UprawnieniaParser.Parse(uzytkownik.rola.Value);

                if (upr == Uprawnienia.AdministratorStanowiska)
                    rezultat = uprUz == Uprawnienia.AdministratorStanowiska;
                else if (upr == Uprawnienia.uzytkownik)
                    rezultat = uprUz == Uprawnienia.uzytkownik;
                else
                    rezultat = false;
            }
            return rezultat;

        }

		public static void PotwierdzUprawnienie(Uzytkownicy uzytkownik, Uprawnienia upr)
		{
			if (!SprawdzUprawnienie(uzytkownik, upr))
				throw new UnauthorizedAccessException("Brak wymaganych uprawnień lub nie zalogowano");
		}

		/// <summary>
		/// Appends a constant suffix, encodes the text as UTF-16, takes a SHA-1 digest and returns
		/// it as Base64. The same input always gives the same string, which is why stored hashes
		/// can be compared directly.
		/// </summary>
		private string DajHashHasla(string haslo)
		{
			const string sol = "@($&)#$<,.i";
			haslo += sol;
			using (var sha256 = new SHA1Managed())
			{
				var passwordBytes = Encoding.Unicode.GetBytes(haslo);
				var hashBytes = sha256.ComputeHash(passwordBytes);
				var znakiHaslaHash = Convert.ToBase64String(hashBytes);
                return znakiHaslaHash;
			}
		}
    }
}
