/*
 * Maps an additional named price for a Towar to table definicje_towaru_ceny through XPO, with
 * optimistic locking on concurrent edits; setters go through SetPropertyValue so XPO tracks
 * changes.
 */
using System.ComponentModel.DataAnnotations.Schema;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    [Persistent("definicje_towaru_ceny")]
    [OptimisticLocking(true)]
    public class Towar_CenaDodatkowa : XPLiteObject
    {
        int fId;
        /// <summary>
        /// Key(true) lets XPO generate the id on insert.
        /// </summary>
        [Key(true), Persistent("id")]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue("Id", ref fId, value); }
        }
        decimal fCena;
        /// <summary>
        /// Without a Persistent attribute the column name defaults to Cena.
        /// </summary>
        public decimal Cena
        {
            get { return fCena; }
            set { SetPropertyValue("Cena", ref fCena, value); }
        }
        string fNazwa;
        [Persistent("nazwa"), Size(255)]
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue("Nazwa", ref fNazwa, value); }
        }

        /// <summary>
        /// Stored as foreign key column id_definicji.
        /// </summary>
        [Persistent("id_definicji"), Association("Towar-Towar_CenaDodatkowa")]
        public Towar Towar;

        public Towar_CenaDodatkowa() { }
        public Towar_CenaDodatkowa(Session session) : base(session) { }
        public override void AfterConstruction() { }
    }
}
