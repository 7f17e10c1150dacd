/*
 * An XPO persistent class for message templates with a subject, a body of unlimited size and a
 * default flag. GenerujListe returns a collection of the session's templates. Wybierz and
 * WybierzDomyslny select an entry in a ComboBoxEdit whose items must all be Szablon_Wiadomosci
 * objects. ToString returns Tresc, so a combo box shows each template by its body text.
 */
using System;
using DevExpress;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;

namespace Allemex.Dodatki
{
    public class Szablon_Wiadomosci : XPLiteObject
    {
        //
        // Pola
        //

        long fId;

        [Key(true)]
        public long Id
        {
            get
            {
                return fId;
            }
            set
            {
                SetPropertyValue<Int64>("Id", ref fId, value);
            }
        }


        private string fTemat;
        
        public string Temat
        {
            get
            {
                return fTemat;
            }
            set
            {
                SetPropertyValue<string>("Temat", ref fTemat, value);
            }
        }


        private string fTresc;

        /// <summary>
        /// Size Unlimited lets XPO map the body to a large text column instead of a default-length
        /// string.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]        
        public string Tresc
        {
            get
            {
                return fTresc;
            }
            set
            {
                SetPropertyValue<string>("Tresc", ref fTresc, value);
            }
        }


        private bool fDomyslny;
        public bool Domyslny
        {
            get
            {
                return fDomyslny;
            }
            set
            {
                SetPropertyValue<bool>("Domyslny", ref fDomyslny, value);
            }
        }


        //
        // Metody obiektu
        //

        public Szablon_Wiadomosci(Session session) : base(session) { }

        public override void AfterConstruction(){ base.AfterConstruction(); }

        /// <summary>
        /// ToString returns Tresc rather than Temat, so lists show the body text.
        /// </summary>
        public override string ToString() { return this.Tresc; }



        //
        // Funkcje
        //

        public static XPCollection<Szablon_Wiadomosci> GenerujListe(Session Sesja)
        {
            //Zwróc obiekt
            return new XPCollection<Szablon_Wiadomosci>(Sesja);
        }

        /// <summary>
        /// The first item that is the same reference as Konto gets selected, because `==` here
        /// compares references. If nothing matches, the current selection stays. An item of another
        /// type makes the cast throw InvalidCastException.
        /// </summary>
        public static void Wybierz(DevExpress.XtraEditors.ComboBoxEdit Lista, Szablon_Wiadomosci Konto)
        {
            //Deklaracja
            int i; Szablon_Wiadomosci K;


            for (i = 0; i < Lista.Properties.Items.Count; i++)
            {
                //Pobierz obiekt
                K = (Szablon_Wiadomosci)Lista.Properties.Items[i];


                //Sprawdz czy obiekt istnieje juz dany
                if(K == Konto)
                {
                    //Zaznacz
                    Lista.SelectedIndex = i;

                    //Zakoncz procedure
                    break;
                }
            }
        }

        /// <summary>
        /// The first item with Domyslny set to true gets selected, even if more than one is marked.
        /// If none is marked, the selection stays as it was.
        /// </summary>
        public static void WybierzDomyslny(DevExpress.XtraEditors.ComboBoxEdit Lista)
        {
            //Deklaracja
            int i; Szablon_Wiadomosci K;


            for (i = 0; i < Lista.Properties.Items.Count; i++)
            {
                //Pobierz obiekt
                K = (Szablon_Wiadomosci)Lista.Properties.Items[i];


                //Sprawdz czy obiekt istnieje juz dany
                if (K.Domyslny == true)
                {
                    //Zaznacz
                    Lista.SelectedIndex = i;

                    //Zakoncz procedure
                    break;
                }
            }
        }
    }
}
