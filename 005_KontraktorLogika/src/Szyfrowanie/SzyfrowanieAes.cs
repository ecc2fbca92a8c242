using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Kontraktor.Logika.Szyfrowanie
{
    /// <summary>
    /// Encrypts text and bytes with AES, with the key derived from a password. Output layout is the
    /// IV followed by the ciphertext.
    /// </summary>
    public class SzyfrowanieAes
    {
        #region pola klasy

        /// <summary>
        /// Obiekt do szyfrowania tekstu. Klucz szyfrowania jest zdefiniowany we wlasciwosci Key
        /// </summary>
        private Aes aes = null;

        /// <summary>
        /// Sol do wyprowadzenia klucza szyfrowania z hasla
        /// </summary>
        private readonly byte[] sol = new byte[] { 0x0, 0x0, 0x0, 0x0, 0x0, 0x0, 0x0, 0x0, 0x0, 0x0, 0x0, 0x0, 0x0, 0x0, 0x0, 0x0 };

        private int rozmiarIV;

        /// <summary>
        /// Zmienna do losowych wartosci
        /// </summary>
        private RandomNumberGenerator rnd = RandomNumberGenerator.Create();
        #endregion

        #region konstruktor klasy

        /// <summary>
        /// Tworzy onbiekt do szyfrowania i deszyfrowania tekstu i obiektow reprezentujcych tekst
        /// </summary>
        /// <param name="haslo">Haslo do szyfrowania zakodowane w postaci tekstowej</param>
        public SzyfrowanieAes(string haslo)
        {
            // The key depends only on the password and the fixed salt, so the same password always
            // gives the same key, which is what lets stored values be decrypted later.
            Rfc2898DeriveBytes pdb = new Rfc2898DeriveBytes(haslo, sol);
            aes = new AesManaged();
            // KeySize is in bits, so >> 3 gives bytes, e.g. 256 bits gives a 32-byte key.
            aes.Key = pdb.GetBytes(aes.KeySize >> 3);


            // The IV is one block long: 128 bits, i.e. 16 bytes.
            rozmiarIV = aes.BlockSize >> 3;
        }
        #endregion

        /// <summary>
        /// Szyfrowanie tekstu
        /// </summary>
        public string SzyfrujTekst(string tekst)
        {
            string wynik = null;
            if (tekst != null)
            {
                // UTF-16 is used here, so OdszyfrujTekst must decode with the same encoding.
                byte[] dane = Encoding.Unicode.GetBytes(tekst);
                byte[] tekstSzyfr = SzyfrujBajty(dane);

                wynik = Convert.ToBase64String(tekstSzyfr);
            }

            return wynik;
        }

        /// <summary>
        /// Odszyfrowanie tekstu
        /// </summary>
        /// <param name="tekstSzyfr"> tekst do deszyfrowania</param>
        public string OdszyfrujTekst(string tekstSzyfr)
        {
            string wynik = null;

            if (tekstSzyfr != null)
            {
                byte[] dane = Convert.FromBase64String(tekstSzyfr);
                dane = OdszyfrujBajty(dane);

                wynik = Encoding.Unicode.GetString(dane);
            }

            return wynik;
        }

        /// <summary>
        /// Szyfrowanie tablicy bajtów
        /// </summary>
        /// <param name="bajty">bajty do zaszyfrowania</param>
        public byte[] SzyfrujBajty(byte[] bajty)
        {
            byte[] wynik = null;

            if (bajty != null)
            {
                byte[] frame = new byte[rozmiarIV];
                // A fresh random IV for each call means the same input encrypts differently each
                // time.
                rnd.GetBytes(frame);
                using (MemoryStream msSzyfr = new MemoryStream())
                {
                    using (CryptoStream crSzyfr = new CryptoStream(msSzyfr, aes.CreateEncryptor(aes.Key, frame), CryptoStreamMode.Write))
                    {
                        // zapisz wektor IV
                        msSzyfr.Write(frame, 0, rozmiarIV);

                        // zapisz teskt szyfrowany
                        crSzyfr.Write(bajty, 0, bajty.Length);
                        // Closing flushes the final padded block; reading the stream before this
                        // would lose it.
                        crSzyfr.Close();
                        wynik = msSzyfr.ToArray();
                    }
                }
            }

            return wynik;
        }

        /// <summary>
        /// Deszyfracja zaszyfrowanych bajtow
        /// </summary>
        public byte[] OdszyfrujBajty(byte[] bajtySzyfr)
        {
            byte[] wynik = null;

            if (bajtySzyfr != null)
            {
                byte[] frame = new byte[rozmiarIV];
                // The first block-size bytes are the IV written by SzyfrujBajty; input shorter
                // than that throws.
                Array.Copy(bajtySzyfr, frame, rozmiarIV);

                using (MemoryStream msSzyfr = new MemoryStream())
                {
                    using (CryptoStream crDeszyfr = new CryptoStream(msSzyfr, aes.CreateDecryptor(aes.Key, frame), CryptoStreamMode.Write))
                    {
                        // Only the bytes after the IV are decrypted; a wrong key or damaged data
                        // makes Close throw on padding.
                        crDeszyfr.Write(bajtySzyfr, rozmiarIV, bajtySzyfr.Length - rozmiarIV);
                        crDeszyfr.Close();
                    }
                    wynik = msSzyfr.ToArray();
                }
            }

            return wynik;
        }
    }
}
