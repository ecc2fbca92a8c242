namespace Kontraktor.Data.Ulotne
{
    /// <summary>
    /// Parametry zabezpieczeñ (dla opcji dodatkowych)
    /// </summary>
    public class ParametryZabezpieczen
    {
        /// <summary>
        /// Maksymalna liczba dni wa¿noœci has³a
        /// </summary>
        public int WaznoscHaslaDni { get; set; }

        /// <summary>
        /// ZapowiedŸ zmiany hase³ - liczba dni przed up³ywem czasu okreœlonego w atrybucie WaznoscHaslaDni, od której przypominane jest o koniecznoœci zmiany has³a
        /// </summary>
        public int PrzypominacHasloDni { get; set; }

        /// <summary>
        /// Czy po up³ywie ci¹gu okreœlonego w atrybucie WaznoscHaslaDni ma byæ wymuszane natychmiastowe wpiasnie nowego hase³
        /// </summary>
        public bool WymuszacZmianeHasla { get; set; }

        /// <summary>
        /// Stwórz 
        /// </summary>
        public ParametryZabezpieczen()
        {
        }

        /// <summary>
        /// Reminders start 3 days before the 30-day expiry, i.e. from day 27, and expiry forces a
        /// password change.
        /// </summary>
        public static readonly ParametryZabezpieczen PoziomPodwyzszony =
            new ParametryZabezpieczen
            {
                WaznoscHaslaDni = 30,
                PrzypominacHasloDni = 3,
                WymuszacZmianeHasla = true,
            };
        
        /// <summary>
        /// Only the flag is set, so both day counts stay 0.
        /// </summary>
        public static readonly ParametryZabezpieczen PoziomDlaSerwisuSynchronizacji =
            new ParametryZabezpieczen
            {
                WymuszacZmianeHasla = false,
            };

        /// <summary>
        /// Indicates whether the current object is equal to another object of the same type              
        /// </summary>
        public override bool Equals(object obj)         
        {
            // Value equality over the three settings, so a loaded configuration can be compared
            // with the preset levels.
            ParametryZabezpieczen pz = obj as ParametryZabezpieczen;
        
            return 
                (pz != null) &&
                (pz.WaznoscHaslaDni == this.WaznoscHaslaDni) && 
                (pz.PrzypominacHasloDni == this.PrzypominacHasloDni) && 
                (pz.WymuszacZmianeHasla == this.WymuszacZmianeHasla);             
        }         
        
        /// <summary>
        /// Serves as a hash function for a particular type.              
        /// </summary>          
        public override int GetHashCode()         
        {             
            // Uses the same fields as Equals, so equal objects hash equally. For PoziomPodwyzszony
            // the hash is 30 + 3 + 1 = 34, since true hashes to 1.
            return
                    WaznoscHaslaDni.GetHashCode() + 
                    PrzypominacHasloDni.GetHashCode() +                 
                    WymuszacZmianeHasla.GetHashCode() ;
        } 
    }
}
