/*
 * Declares a DevExpress XtraReport whose layout is held in fields: margin bands, page header and
 * footer bands, four group header bands, one group footer band, four nested detail report bands,
 * and many tables built from rows, cells and rich-text controls. Most fields are private and only
 * make up the layout. A set of public cells and tables gives other code direct access to the
 * title, registration number, company address parts, NIP, REGON, contact person details, agreement
 * number, report date and three data tables. The constructor's only step is calling
 * InitializeComponent, so code that uses the public fields needs a constructed instance.
 */
using System.Windows.Forms;
using System.ComponentModel;

using DevExpress.XtraReports.UI;
using DevExpress.Xpo;

namespace ZentaRo.Wydruki {
    public partial class Sprzet_Sprawozdanie_Wprowadzajacy : DevExpress.XtraReports.UI.XtraReport {
        /// <summary>
        /// Container for non-visual components; like every reference field here it starts as null,
        /// and the constructor does nothing but call InitializeComponent.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Detail band of the main report; XtraReport prints it once per record of the report's
        /// data source, or once when no data source is set.
        /// </summary>
        private DetailBand Detail;
        /// <summary>
        /// The top and bottom margin bands reserve space above and below the printed content on
        /// each page, so nothing placed in other bands can overlap them.
        /// </summary>
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        /// <summary>
        /// The page header repeats at the top of every printed page, while the group header bands
        /// below print with their group instead of with each page.
        /// </summary>
        private PageHeaderBand PageHeader;
        /// <summary>
        /// XRPageInfo fills in page information such as the page number while the document is being
        /// built, so its text is not fixed at design time.
        /// </summary>
        private XRPageInfo xrPageInfo1;
        /// <summary>
        /// The page footer band repeats at the bottom of every page and is the counterpart of
        /// PageHeader.
        /// </summary>
        private PageFooterBand PageFooter;
        /// <summary>
        /// First of four group header bands; a group header with no grouping fields prints once,
        /// ahead of the detail content it belongs to.
        /// </summary>
        private GroupHeaderBand GroupHeader1;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell3;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell2;
        /// <summary>
        /// Rich text controls like this one display formatted text runs, which a plain table cell's
        /// string Text does not carry.
        /// </summary>
        private XRRichText xrRichText1;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell5;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell6;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell9;
        private XRTableRow xrTableRow6;
        private XRTableCell xrTableCell10;
        private XRTableCell xrTableCell8;
        private XRTableRow xrTableRow7;
        private XRTableCell xrTableCell11;
        private XRTableCell xrTableCell12;
        private XRTableRow xrTableRow8;
        private XRTableCell xrTableCell14;
        private XRTableCell xrTableCell13;
        private XRTableRow xrTableRow9;
        private XRTableRow xrTableRow10;
        private XRTableCell xrTableCell21;
        private XRRichText xrRichText2;
        private XRTableRow xrTableRow11;
        private XRTableCell xrTableCell23;
        private XRRichText xrRichText3;
        /// <summary>
        /// Dzial_II through Dzial_V are nested detail reports, each followed by the DetailBand it
        /// owns; a nested report repeats its own detail band for each row of its own data member,
        /// independently of the main Detail band.
        /// </summary>
        private DetailReportBand Dzial_II;
        private DetailBand Detail1;
        private DetailReportBand Dzial_III;
        private DetailBand Detail2;
        private DetailReportBand Dzial_IV;
        private DetailBand Detail3;
        private DetailReportBand Dzial_V;
        private DetailBand Detail4;
        /// <summary>
        /// GroupHeader2 is a separate header band from GroupHeader1, so its content prints with its
        /// own group rather than with the first header.
        /// </summary>
        private GroupHeaderBand GroupHeader2;
        private XRTable xrTable2;
        private XRTableRow xrTableRow12;
        private XRTableCell xrTableCell25;
        private XRRichText xrRichText4;
        private XRTableCell xrTableCell26;
        private XRRichText xrRichText5;
        private XRTableCell xrTableCell28;
        private XRRichText xrRichText6;
        private XRTableCell xrTableCell29;
        private XRRichText xrRichText7;
        private XRTableCell xrTableCell27;
        private XRRichText xrRichText8;
        private XRTableRow xrTableRow13;
        private XRTableCell xrTableCell30;
        private XRTableCell xrTableCell31;
        private XRTableCell xrTableCell32;
        private XRTableCell xrTableCell33;
        private XRTableCell xrTableCell35;
        private XRRichText xrRichText9;
        private XRTableCell xrTableCell36;
        private XRRichText xrRichText10;
        private XRTableCell xrTableCell34;
        private XRRichText xrRichText11;
        private XRTableRow xrTableRow14;
        private XRTableCell xrTableCell37;
        private XRTableCell xrTableCell38;
        private XRTableCell xrTableCell39;
        private XRTableCell xrTableCell40;
        private XRTableCell xrTableCell41;
        private XRTableCell xrTableCell42;
        private XRTableCell xrTableCell43;
        private XRTableRow xrTableRow15;
        private XRTableCell xrTableCell50;
        private XRTableCell xrTableCell44;
        private XRTableCell xrTableCell47;
        private XRTableCell xrTableCell45;
        private XRTableCell xrTableCell48;
        private XRTableCell xrTableCell49;
        private XRTableCell xrTableCell46;
        private XRTableRow xrTableRow16;
        private XRTableCell xrTableCell51;
        private XRRichText xrRichText12;
        /// <summary>
        /// Tytul opens the block of public cells. Because these are public fields and not
        /// properties, callers can change a cell's contents and can also overwrite the reference
        /// itself, but overwriting it does not replace the control already placed in the layout.
        /// </summary>
        public XRTableCell Tytul;
        public XRTableCell NumerRejestrowy;
        public XRTableCell NazwaFirmy;
        public XRTableCell Wojewodztwo;
        public XRTableCell Miasto;
        public XRTableCell KodPocztowy;
        public XRTableCell Ulica;
        public XRTableCell NrDomu;
        public XRTableCell NrLokalu;
        /// <summary>
        /// NIP and REGON follow the same public-field access as the address cells above them, and
        /// their Text is a plain string, so any formatting of the identifiers has to happen before
        /// it is assigned.
        /// </summary>
        public XRTableCell NIP;
        public XRTableCell REGON;
        /// <summary>
        /// Dzial2_Dane and Dzial4_Dane, together with Dzial3_Dane further down, are the three
        /// public tables. Exposing a whole XRTable lets callers work with its Rows collection, for
        /// example to add rows, instead of only setting the text of one cell.
        /// </summary>
        public XRTable Dzial2_Dane;
        public XRTable Dzial4_Dane;
        private XRTableRow xrTableRow21;
        private XRTableCell xrTableCell61;
        private XRTableCell xrTableCell62;
        private XRTableCell xrTableCell63;
        private XRTableCell xrTableCell64;
        private XRTableCell xrTableCell65;
        private XRTableCell xrTableCell66;
        private XRTableCell xrTableCell67;
        private GroupHeaderBand GroupHeader3;
        private XRTable xrTable3;
        private XRTableRow xrTableRow17;
        private XRTableCell xrTableCell1;
        private XRRichText xrRichText13;
        private XRTableRow xrTableRow18;
        private XRTableCell xrTableCell4;
        private XRRichText xrRichText14;
        private XRTableCell xrTableCell7;
        private XRRichText xrRichText15;
        private XRTableCell xrTableCell15;
        private XRRichText xrRichText16;
        private XRTableCell xrTableCell16;
        private XRRichText xrRichText17;
        private XRTableCell xrTableCell17;
        private XRRichText xrRichText18;
        private XRTableRow xrTableRow19;
        private XRTableCell xrTableCell18;
        private XRTableCell xrTableCell19;
        private XRTableCell xrTableCell20;
        private XRTableCell xrTableCell22;
        private XRTableCell xrTableCell24;
        private XRRichText xrRichText19;
        private XRTableCell xrTableCell52;
        private XRRichText xrRichText20;
        private XRTableCell xrTableCell53;
        private XRRichText xrRichText21;
        private XRTableRow xrTableRow20;
        private XRTableCell xrTableCell54;
        private XRTableCell xrTableCell55;
        private XRTableCell xrTableCell56;
        private XRTableCell xrTableCell57;
        private XRTableCell xrTableCell58;
        private XRTableCell xrTableCell59;
        private XRTableCell xrTableCell60;
        private XRTable xrTable4;
        private XRTableRow xrTableRow22;
        private XRTableCell xrTableCell68;
        private XRTableRow xrTableRow23;
        private XRTableCell xrTableCell70;
        private XRTableCell xrTableCell69;
        private XRTableRow xrTableRow24;
        private XRTableRow xrTableRow25;
        private XRTableCell xrTableCell73;
        private XRTableCell xrTableCell74;
        private XRTableCell xrTableCell75;
        private XRTableRow xrTableRow26;
        private XRTableCell xrTableCell76;
        private XRTableCell xrTableCell77;
        private XRTableRow xrTableRow27;
        private XRTableCell xrTableCell79;
        private XRTableRow xrTableRow28;
        /// <summary>
        /// Five public cells hold the contact person's first name, surname, phone, fax and email;
        /// each is set independently, so a cell left untouched keeps whatever text it had at design
        /// time.
        /// </summary>
        public XRTableCell Osoba_Imie;
        public XRTableCell Osoba_Nazwisko;
        public XRTableCell Osoba_Telefon;
        public XRTableCell Osoba_Fax;
        public XRTableCell Osoba_Email;
        /// <summary>
        /// XRCrossBandLine is anchored to a start band and an end band, so it can cross band
        /// boundaries, which an ordinary XRLine such as xrLine1 below cannot.
        /// </summary>
        private XRCrossBandLine xrCrossBandLine1;
        private XRRichText xrRichText22;
        private XRRichText xrRichText23;
        private XRRichText xrRichText24;
        private XRRichText xrRichText25;
        private XRLine xrLine1;
        private XRTable xrTable5;
        private XRTableRow xrTableRow29;
        private XRTableCell xrTableCell71;
        private XRTableRow xrTableRow30;
        private XRTableCell xrTableCell80;
        private XRTableCell xrTableCell81;
        private XRTableRow xrTableRow31;
        private XRTableCell xrTableCell72;
        private XRTableCell xrTableCell82;
        private XRTableRow xrTableRow32;
        private XRTableCell xrTableCell83;
        private XRTableCell xrTableCell84;
        private XRTableRow xrTableRow33;
        private XRTableCell xrTableCell85;
        private XRTableCell xrTableCell86;
        private XRTableRow xrTableRow34;
        private XRTableCell xrTableCell87;
        private XRTableCell xrTableCell88;
        private XRTableRow xrTableRow35;
        private XRTableCell xrTableCell89;
        private XRTableCell xrTableCell90;
        private XRTableRow xrTableRow36;
        private XRTableCell xrTableCell91;
        private XRTableCell xrTableCell92;
        private XRTableRow xrTableRow37;
        private XRTableCell xrTableCell93;
        private XRTableCell xrTableCell94;
        private XRTableRow xrTableRow38;
        private XRTableCell xrTableCell95;
        private XRTableCell xrTableCell96;
        private XRTableRow xrTableRow39;
        private XRTableCell xrTableCell97;
        private XRTableCell xrTableCell98;
        private XRTableRow xrTableRow40;
        private XRTableCell xrTableCell99;
        private XRTableCell xrTableCell100;
        private XRTableRow xrTableRow41;
        private XRTableCell xrTableCell101;
        private XRTableCell xrTableCell102;
        private XRTableRow xrTableRow42;
        private XRTableCell xrTableCell103;
        private XRTableCell xrTableCell104;
        private XRTableRow xrTableRow43;
        private XRTableCell xrTableCell105;
        private XRTableCell xrTableCell106;
        private XRTableRow xrTableRow44;
        private XRTableCell xrTableCell107;
        private XRTableCell xrTableCell108;
        private XRTableRow xrTableRow45;
        private XRTableCell xrTableCell109;
        private XRTableCell xrTableCell110;
        private GroupHeaderBand GroupHeader4;
        private XRTable xrTable6;
        private XRTableRow xrTableRow46;
        private XRTableCell xrTableCell111;
        private XRRichText xrRichText26;
        private XRTableRow xrTableRow47;
        private XRTableCell xrTableCell113;
        private XRTableCell xrTableCell114;
        private XRRichText xrRichText29;
        private XRTableCell xrTableCell115;
        private XRRichText xrRichText30;
        private XRTableCell xrTableCell116;
        private XRRichText xrRichText31;
        private XRTableRow xrTableRow48;
        private XRTableCell xrTableCell118;
        private XRTableCell xrTableCell119;
        private XRTableCell xrTableCell120;
        private XRTableCell xrTableCell121;
        private XRRichText xrRichText32;
        private XRTableCell xrTableCell122;
        private XRRichText xrRichText33;
        private XRTableCell xrTableCell123;
        private XRRichText xrRichText34;
        private XRTableRow xrTableRow49;
        private XRTableCell xrTableCell125;
        private XRTableCell xrTableCell126;
        private XRTableCell xrTableCell127;
        private XRTableCell xrTableCell128;
        private XRTableCell xrTableCell129;
        private XRTableCell xrTableCell130;
        private XRTableCell xrTableCell112;
        private XRTableCell xrTableCell117;
        private XRRichText xrRichText27;
        private XRTableCell xrTableCell124;
        /// <summary>
        /// Dzial3_Dane is declared after Dzial2_Dane and Dzial4_Dane; the order of field
        /// declarations has no effect on where tables appear, which depends only on each control's
        /// band and position.
        /// </summary>
        public XRTable Dzial3_Dane;
        private XRTableRow xrTableRow50;
        private XRTableCell xrTableCell131;
        private XRTableCell xrTableCell132;
        private XRTableCell xrTableCell133;
        private XRTableCell xrTableCell134;
        private XRTableCell xrTableCell135;
        private XRTableCell xrTableCell136;
        private XRTableCell xrTableCell137;
        private XRTable xrTable7;
        private XRTableRow xrTableRow51;
        private XRTableCell xrTableCell138;
        private XRTableCell xrTableCell139;
        /// <summary>
        /// xrNumerUmowy keeps the designer-style xr prefix, unlike the other public cells, but it
        /// is reached the same way, as a public field on the report instance.
        /// </summary>
        public XRTableCell xrNumerUmowy;
        /// <summary>
        /// XRPictureBox renders an image inside its own bounds; like the other layout controls it
        /// is private, so outside code cannot swap the picture.
        /// </summary>
        private XRPictureBox xrPictureBox1;
        /// <summary>
        /// DataSprawozdania's Text is a string, so a date written into it has to be formatted
        /// before assignment unless a format string is configured on the control itself.
        /// </summary>
        public XRTableCell DataSprawozdania;
        private XRLabel xrLabel1;
        /// <summary>
        /// The single group footer band prints after the content of the group it closes, mirroring
        /// a group header.
        /// </summary>
        private GroupFooterBand GroupFooter1;

        /// <summary>
        /// Parameterless constructor whose only work is the InitializeComponent call; any data for
        /// the public cells has to be written after construction, because nothing here accepts it
        /// as an argument.
        /// </summary>
        public Sprzet_Sprawozdanie_Wprowadzajacy() {
            InitializeComponent();
        }
    }
}
