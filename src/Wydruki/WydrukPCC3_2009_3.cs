/*
 * Builds, entirely in code, a fixed DevExpress XtraReports layout of the PCC-3 declaration of the
 * tax on civil-law transactions, as its Polish caption texts show. The constructor runs
 * InitializeComponent. That method creates every control and gives captions their text. It then
 * nests labels into cells, cells into rows, rows into tables, and tables and labels into the page
 * header, detail and page footer bands, and finally registers the bands. The public cells and
 * labels get no text here, so code holding the report can write values into them before printing.
 * Dispose releases the component container and then the report.
 */
using System.ComponentModel;
using System.Drawing.Printing;
using System.Runtime.CompilerServices;
using DevExpress.XtraReports.UI;

namespace Allemex.Wydruki
{
    /// <summary>
    /// The report's whole content is fixed by InitializeComponent; apart from the public fill-in
    /// controls, nothing changes after construction.
    /// </summary>
    public class WydrukPCC3_2009_3 : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Created empty in InitializeComponent; Dispose disposes it along with anything later
        /// added to it.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// The detail band holds the whole form body, from the PCC-3 title down to the signature
        /// and tax-office annotation fields.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        /// <summary>
        /// Page header content (the two filling instructions and fields 1 and 2) repeats at the top
        /// of every printed page.
        /// </summary>
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        /// <summary>
        /// Page footer content (the instruction and explanation notes in xrTable22) repeats at the
        /// bottom of every page.
        /// </summary>
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        /// <summary>
        /// Header table with two one-cell rows, captioned field 1 (NIP or PESEL) and field 2
        /// (document number); no value cells are attached to it.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        /// <summary>
        /// Three-row table of legal basis, filer, deadline and filing place. Its last row has four
        /// cells; xrLabel57 and xrTableCell1 get no text, so they print blank.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable13;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow24;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell42;
        private DevExpress.XtraReports.UI.XRLabel xrLabel49;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell43;
        private DevExpress.XtraReports.UI.XRLabel xrLabel50;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow25;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell44;
        private DevExpress.XtraReports.UI.XRLabel xrLabel51;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell45;
        private DevExpress.XtraReports.UI.XRLabel xrLabel52;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell50;
        private DevExpress.XtraReports.UI.XRLabel xrLabel53;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell46;
        private DevExpress.XtraReports.UI.XRLabel xrLabel54;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow26;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell47;
        private DevExpress.XtraReports.UI.XRLabel xrLabel55;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell48;
        private DevExpress.XtraReports.UI.XRLabel xrLabel56;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell49;
        private DevExpress.XtraReports.UI.XRLabel xrLabel57;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        /// <summary>
        /// Section A table: a title row, then a row with field 4 (tax office) and field 5
        /// (purpose), whose options sit in xrLabel5 inside xrTableCell22.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable9;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow14;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell21;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow15;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell23;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell22;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        /// <summary>
        /// Section B title table; its second row pairs the B.1 heading with the legend explaining
        /// the single and double asterisk markers used by the captions below.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        /// <summary>
        /// Rows for fields 6 to 10. The last row is a single cell holding two labels, fields 9 and
        /// 10, side by side.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell41;
        private DevExpress.XtraReports.UI.XRLabel xrLabel48;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
        private DevExpress.XtraReports.UI.XRLabel xrLabel16;
        private DevExpress.XtraReports.UI.XRLabel xrLabel15;
        /// <summary>
        /// Address section table: its first cell carries both the B.2 heading and field 11, and its
        /// second row holds fields 12 and 13 as plain cell text.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable4;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        /// <summary>
        /// Rows are added in the order xrTableRow11, xrTableRow12, xrTableRow7, xrTableRow13, so
        /// fields print as 14-15, 16-17, 18-19, 20-21; the row names do not give the print order.
        /// xrTableCell24 has no text.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable5;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow11;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow12;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
        private DevExpress.XtraReports.UI.XRLabel xrLabel13;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
        private DevExpress.XtraReports.UI.XRLabel xrLabel14;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel17;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow13;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell20;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell24;
        private DevExpress.XtraReports.UI.XRLabel xrLabel18;
        private DevExpress.XtraReports.UI.XRLabel xrLabel19;
        private DevExpress.XtraReports.UI.XRLabel xrLabel20;
        private DevExpress.XtraReports.UI.XRLabel xrLabel21;
        private DevExpress.XtraReports.UI.XRLabel xrLabel22;
        private DevExpress.XtraReports.UI.XRLabel xrLabel23;
        private DevExpress.XtraReports.UI.XRLabel xrLabel24;
        /// <summary>
        /// Section D.1 table. xrTableCell29 and xrTableCell30 in the third row have no text, so
        /// they print blank beside caption 27.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable6;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow16;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell25;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow17;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell26;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell27;
        private DevExpress.XtraReports.UI.XRLabel xrLabel26;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow18;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell28;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell29;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell30;
        private DevExpress.XtraReports.UI.XRLabel xrLabel28;
        private DevExpress.XtraReports.UI.XRLabel xrLabel29;
        private DevExpress.XtraReports.UI.XRLabel xrLabel30;
        private DevExpress.XtraReports.UI.XRLabel xrLabel31;
        private DevExpress.XtraReports.UI.XRLabel xrLabel32;
        private DevExpress.XtraReports.UI.XRLabel xrLabel33;
        private DevExpress.XtraReports.UI.XRLabel xrLabel34;
        private DevExpress.XtraReports.UI.XRLabel xrLabel35;
        private DevExpress.XtraReports.UI.XRLabel xrLabel36;
        private DevExpress.XtraReports.UI.XRLabel xrLabel37;
        private DevExpress.XtraReports.UI.XRLabel xrLabel39;
        private DevExpress.XtraReports.UI.XRLabel xrLabel40;
        private DevExpress.XtraReports.UI.XRLabel xrLabel41;
        private DevExpress.XtraReports.UI.XRLabel xrLabel42;
        private DevExpress.XtraReports.UI.XRLabel xrLabel63;
        private DevExpress.XtraReports.UI.XRLabel xrLabel64;
        /// <summary>
        /// Footer table whose two cells each hold a heading label plus a body label, the warning
        /// about the amount in field 46 and the explanation note.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable22;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow45;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell111;
        private DevExpress.XtraReports.UI.XRLabel xrLabel123;
        private DevExpress.XtraReports.UI.XRLabel xrLabel124;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell116;
        private DevExpress.XtraReports.UI.XRLabel xrLabel125;
        private DevExpress.XtraReports.UI.XRLabel xrLabel126;
        /// <summary>
        /// Day, month and year captions placed loose in the detail band rather than inside a table,
        /// so their alignment with the date cells depends only on their own positions.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabel67;
        private DevExpress.XtraReports.UI.XRLabel xrLabel68;
        private DevExpress.XtraReports.UI.XRLabel xrLabel69;
        /// <summary>
        /// One-row table pairing the caption for the transaction date with an empty second cell.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable15;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow29;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell77;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell78;
        /// <summary>
        /// Four cells with neither text nor children; they render as empty boxes.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable18;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow31;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell69;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell71;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell72;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell70;
        private DevExpress.XtraReports.UI.XRTable xrTable21;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow39;
        /// <summary>
        /// Data_R1 to Data_R4 are the four cells of xrTableRow39 in xrTable21, empty until set from
        /// outside.
        /// </summary>
        public DevExpress.XtraReports.UI.XRTableCell Data_R1;
        public DevExpress.XtraReports.UI.XRTableCell Data_R2;
        public DevExpress.XtraReports.UI.XRTableCell Data_R3;
        public DevExpress.XtraReports.UI.XRTableCell Data_R4;
        private DevExpress.XtraReports.UI.XRTable xrTable20;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow38;
        /// <summary>
        /// Shares xrTableRow38 of xrTable20 with Data_M2, declared further down; both start without
        /// text.
        /// </summary>
        public DevExpress.XtraReports.UI.XRTableCell Data_M1;
        /// <summary>
        /// Its two cells carry only "-" as separators between neighbouring date parts.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable17;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow30;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell67;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell68;
        private DevExpress.XtraReports.UI.XRTable xrTable7;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow19;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell31;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell32;
        private DevExpress.XtraReports.UI.XRTable xrTable19;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow32;
        /// <summary>
        /// Data_D1 and Data_D2 fill the single row of xrTable19.
        /// </summary>
        public DevExpress.XtraReports.UI.XRTableCell Data_D1;
        public DevExpress.XtraReports.UI.XRTableCell Data_D2;
        private DevExpress.XtraReports.UI.XRTable xrTable16;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow28;
        private DevExpress.XtraReports.UI.XRTable xrTable8;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow20;
        /// <summary>
        /// R1_D1 and R1_D2 are the two cells of xrTableRow20 in xrTable8.
        /// </summary>
        public DevExpress.XtraReports.UI.XRTableCell R1_D1;
        public DevExpress.XtraReports.UI.XRTableCell R1_D2;
        private DevExpress.XtraReports.UI.XRTable xrTable12;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow23;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell39;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell40;
        private DevExpress.XtraReports.UI.XRTable xrTable11;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow22;
        /// <summary>
        /// Paired in xrTableRow22 of xrTable11 with R1_M2, declared further down.
        /// </summary>
        public DevExpress.XtraReports.UI.XRTableCell R1_M1;
        private DevExpress.XtraReports.UI.XRTable xrTable14;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow27;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell51;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell52;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell53;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell54;
        private DevExpress.XtraReports.UI.XRTable xrTable10;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow21;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell35;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell36;
        private DevExpress.XtraReports.UI.XRTable xrTable28;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow40;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell79;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell80;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell81;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell82;
        private DevExpress.XtraReports.UI.XRTable xrTable27;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow37;
        private DevExpress.XtraReports.UI.XRTable xrTable26;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow36;
        /// <summary>
        /// Paired in xrTableRow36 of xrTable26 with R2_M2.
        /// </summary>
        public DevExpress.XtraReports.UI.XRTableCell R2_M1;
        private DevExpress.XtraReports.UI.XRTable xrTable25;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow35;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell63;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell64;
        private DevExpress.XtraReports.UI.XRTable xrTable24;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow34;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell61;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell62;
        private DevExpress.XtraReports.UI.XRTable xrTable23;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow33;
        private DevExpress.XtraReports.UI.XRLabel xrLabel27;
        private DevExpress.XtraReports.UI.XRLabel xrLabel45;
        private DevExpress.XtraReports.UI.XRLabel xrLabel25;
        private DevExpress.XtraReports.UI.XRLabel xrLabel46;
        private DevExpress.XtraReports.UI.XRLabel xrLabel105;
        /// <summary>
        /// These five name labels and Reprezentant_2_Nazwisko are added straight to the detail
        /// band, not into a table, next to the Imię and Nazwisko captions.
        /// </summary>
        public DevExpress.XtraReports.UI.XRLabel Fizyczna_1_Imie;
        public DevExpress.XtraReports.UI.XRLabel Fizyczna_1_Nazwisko;
        public DevExpress.XtraReports.UI.XRLabel Reprezentant_1_Imie;
        public DevExpress.XtraReports.UI.XRLabel Reprezentant_1_Nazwisko;
        public DevExpress.XtraReports.UI.XRLabel Reprezentant_2_Imie;
        public DevExpress.XtraReports.UI.XRTableCell R1_M2;
        /// <summary>
        /// R1_R1 to R1_R4 fill xrTableRow37, which belongs to xrTable27.
        /// </summary>
        public DevExpress.XtraReports.UI.XRTableCell R1_R1;
        public DevExpress.XtraReports.UI.XRTableCell R1_R2;
        public DevExpress.XtraReports.UI.XRTableCell R1_R3;
        public DevExpress.XtraReports.UI.XRTableCell R1_R4;
        /// <summary>
        /// R2_D1 and R2_D2 fill xrTableRow33 of xrTable23.
        /// </summary>
        public DevExpress.XtraReports.UI.XRTableCell R2_D1;
        public DevExpress.XtraReports.UI.XRTableCell R2_D2;
        /// <summary>
        /// R2_R1 to R2_R4 fill xrTableRow28, which belongs to xrTable16.
        /// </summary>
        public DevExpress.XtraReports.UI.XRTableCell R2_R1;
        public DevExpress.XtraReports.UI.XRTableCell R2_R2;
        public DevExpress.XtraReports.UI.XRTableCell R2_R3;
        public DevExpress.XtraReports.UI.XRTableCell R2_R4;
        public DevExpress.XtraReports.UI.XRTableCell R2_M2;
        public DevExpress.XtraReports.UI.XRLabel Reprezentant_2_Nazwisko;
        public DevExpress.XtraReports.UI.XRTableCell Data_M2;
        /// <summary>
        /// Margin bands get no controls; they only take part in the band list.
        /// </summary>
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;
        private DevExpress.XtraReports.UI.XRTable xrTable29;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow41;
        /// <summary>
        /// The two cells of xrTable29's only row, empty at construction.
        /// </summary>
        public DevExpress.XtraReports.UI.XRTableCell LiczbaZalacznikow_1;
        public DevExpress.XtraReports.UI.XRTableCell LiczbaZalacznikow_2;

        /// <summary>
        /// Tells the JIT never to inline this constructor; Dispose and InitializeComponent carry
        /// the same attribute.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public WydrukPCC3_2009_3()
        {
            // Until this returns, every control field, the public ones included, is null.
            InitializeComponent();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // When disposing is false, managed objects such as the container are not touched and
            // only the base call runs. The null test covers a container that was never created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs in both branches so the base report always performs its own cleanup.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Works in three passes: it constructs every object, sets caption texts, then links the
        /// tree with AddRange. Each link only attaches existing objects, so the links may come in
        /// any order, as long as all run before rendering. For example, xrTableRow37 is added to
        /// xrTable27 well before its cells are added to it. Only text, nesting, band order (top
        /// margin, page header, detail, page footer, bottom margin) and Name are set here;
        /// position, size and font are left at library defaults.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.components = new Container();
            this.topMarginBand1 = new TopMarginBand();
            this.PageHeader = new PageHeaderBand();
            this.Detail = new DetailBand();
            this.PageFooter = new PageFooterBand();
            this.bottomMarginBand1 = new BottomMarginBand();
            this.xrLabel1 = new XRLabel();
            this.xrLabel2 = new XRLabel();
            this.xrTable1 = new XRTable();
            this.xrTableRow2 = new XRTableRow();
            this.xrTableCell2 = new XRTableCell();
            this.xrTableRow3 = new XRTableRow();
            this.xrTableCell4 = new XRTableCell();
            this.xrLabel3 = new XRLabel();
            this.xrLabel4 = new XRLabel();
            this.xrTable13 = new XRTable();
            this.xrTableRow24 = new XRTableRow();
            this.xrTableCell42 = new XRTableCell();
            this.xrLabel49 = new XRLabel();
            this.xrTableCell43 = new XRTableCell();
            this.xrLabel50 = new XRLabel();
            this.xrTableRow25 = new XRTableRow();
            this.xrTableCell44 = new XRTableCell();
            this.xrLabel51 = new XRLabel();
            this.xrTableCell45 = new XRTableCell();
            this.xrLabel52 = new XRLabel();
            this.xrTableCell50 = new XRTableCell();
            this.xrLabel53 = new XRLabel();
            this.xrTableCell46 = new XRTableCell();
            this.xrLabel54 = new XRLabel();
            this.xrTableRow26 = new XRTableRow();
            this.xrTableCell47 = new XRTableCell();
            this.xrLabel55 = new XRLabel();
            this.xrTableCell48 = new XRTableCell();
            this.xrLabel56 = new XRLabel();
            this.xrTableCell49 = new XRTableCell();
            this.xrLabel57 = new XRLabel();
            this.xrTableCell1 = new XRTableCell();
            this.xrTable9 = new XRTable();
            this.xrTableRow14 = new XRTableRow();
            this.xrTableCell21 = new XRTableCell();
            this.xrTableRow15 = new XRTableRow();
            this.xrTableCell23 = new XRTableCell();
            this.xrTableCell22 = new XRTableCell();
            this.xrLabel5 = new XRLabel();
            this.xrTable2 = new XRTable();
            this.xrTableRow1 = new XRTableRow();
            this.xrTableCell3 = new XRTableCell();
            this.xrTableRow4 = new XRTableRow();
            this.xrTableCell5 = new XRTableCell();
            this.xrTableCell6 = new XRTableCell();
            this.xrTable3 = new XRTable();
            this.xrTableRow5 = new XRTableRow();
            this.xrTableCell41 = new XRTableCell();
            this.xrLabel48 = new XRLabel();
            this.xrTableCell7 = new XRTableCell();
            this.xrLabel6 = new XRLabel();
            this.xrTableRow6 = new XRTableRow();
            this.xrTableCell9 = new XRTableCell();
            this.xrLabel8 = new XRLabel();
            this.xrTableCell10 = new XRTableCell();
            this.xrLabel9 = new XRLabel();
            this.xrTableRow8 = new XRTableRow();
            this.xrTableCell16 = new XRTableCell();
            this.xrLabel16 = new XRLabel();
            this.xrLabel15 = new XRLabel();
            this.xrTable4 = new XRTable();
            this.xrTableRow9 = new XRTableRow();
            this.xrTableCell11 = new XRTableCell();
            this.xrLabel7 = new XRLabel();
            this.xrLabel10 = new XRLabel();
            this.xrTableRow10 = new XRTableRow();
            this.xrTableCell12 = new XRTableCell();
            this.xrTableCell13 = new XRTableCell();
            this.xrTable5 = new XRTable();
            this.xrTableRow11 = new XRTableRow();
            this.xrTableCell14 = new XRTableCell();
            this.xrLabel11 = new XRLabel();
            this.xrTableCell15 = new XRTableCell();
            this.xrLabel12 = new XRLabel();
            this.xrTableRow12 = new XRTableRow();
            this.xrTableCell17 = new XRTableCell();
            this.xrLabel13 = new XRLabel();
            this.xrTableCell18 = new XRTableCell();
            this.xrLabel14 = new XRLabel();
            this.xrTableRow7 = new XRTableRow();
            this.xrTableCell8 = new XRTableCell();
            this.xrLabel17 = new XRLabel();
            this.xrTableCell19 = new XRTableCell();
            this.xrTableRow13 = new XRTableRow();
            this.xrTableCell20 = new XRTableCell();
            this.xrTableCell24 = new XRTableCell();
            this.xrLabel18 = new XRLabel();
            this.xrLabel19 = new XRLabel();
            this.xrLabel20 = new XRLabel();
            this.xrLabel21 = new XRLabel();
            this.xrLabel22 = new XRLabel();
            this.xrLabel23 = new XRLabel();
            this.xrLabel24 = new XRLabel();
            this.xrTable6 = new XRTable();
            this.xrTableRow16 = new XRTableRow();
            this.xrTableCell25 = new XRTableCell();
            this.xrTableRow17 = new XRTableRow();
            this.xrTableCell26 = new XRTableCell();
            this.xrTableCell27 = new XRTableCell();
            this.xrLabel26 = new XRLabel();
            this.xrTableRow18 = new XRTableRow();
            this.xrTableCell28 = new XRTableCell();
            this.xrTableCell29 = new XRTableCell();
            this.xrTableCell30 = new XRTableCell();
            this.xrLabel28 = new XRLabel();
            this.xrLabel29 = new XRLabel();
            this.xrLabel30 = new XRLabel();
            this.xrLabel31 = new XRLabel();
            this.xrLabel32 = new XRLabel();
            this.xrLabel33 = new XRLabel();
            this.xrLabel34 = new XRLabel();
            this.xrLabel35 = new XRLabel();
            this.xrLabel36 = new XRLabel();
            this.xrLabel37 = new XRLabel();
            this.xrLabel39 = new XRLabel();
            this.xrLabel40 = new XRLabel();
            this.xrLabel41 = new XRLabel();
            this.xrLabel42 = new XRLabel();
            this.xrLabel63 = new XRLabel();
            this.xrLabel64 = new XRLabel();
            this.xrTable22 = new XRTable();
            this.xrTableRow45 = new XRTableRow();
            this.xrTableCell111 = new XRTableCell();
            this.xrLabel123 = new XRLabel();
            this.xrLabel124 = new XRLabel();
            this.xrTableCell116 = new XRTableCell();
            this.xrLabel125 = new XRLabel();
            this.xrLabel126 = new XRLabel();
            this.xrLabel67 = new XRLabel();
            this.xrLabel68 = new XRLabel();
            this.xrLabel69 = new XRLabel();
            this.xrTable15 = new XRTable();
            this.xrTableRow29 = new XRTableRow();
            this.xrTableCell77 = new XRTableCell();
            this.xrTableCell78 = new XRTableCell();
            this.xrTable18 = new XRTable();
            this.xrTableRow31 = new XRTableRow();
            this.xrTableCell69 = new XRTableCell();
            this.xrTableCell71 = new XRTableCell();
            this.xrTableCell72 = new XRTableCell();
            this.xrTableCell70 = new XRTableCell();
            this.xrTable21 = new XRTable();
            this.xrTableRow39 = new XRTableRow();
            this.Data_R1 = new XRTableCell();
            this.Data_R2 = new XRTableCell();
            this.Data_R3 = new XRTableCell();
            this.Data_R4 = new XRTableCell();
            this.xrTable20 = new XRTable();
            this.xrTableRow38 = new XRTableRow();
            this.Data_M1 = new XRTableCell();
            this.xrTable17 = new XRTable();
            this.xrTableRow30 = new XRTableRow();
            this.xrTableCell67 = new XRTableCell();
            this.xrTableCell68 = new XRTableCell();
            this.xrTable7 = new XRTable();
            this.xrTableRow19 = new XRTableRow();
            this.xrTableCell31 = new XRTableCell();
            this.xrTableCell32 = new XRTableCell();
            this.xrTable19 = new XRTable();
            this.xrTableRow32 = new XRTableRow();
            this.Data_D1 = new XRTableCell();
            this.Data_D2 = new XRTableCell();
            this.xrTable16 = new XRTable();
            this.xrTableRow28 = new XRTableRow();
            this.xrTable8 = new XRTable();
            this.xrTableRow20 = new XRTableRow();
            this.R1_D1 = new XRTableCell();
            this.R1_D2 = new XRTableCell();
            this.xrTable12 = new XRTable();
            this.xrTableRow23 = new XRTableRow();
            this.xrTableCell39 = new XRTableCell();
            this.xrTableCell40 = new XRTableCell();
            this.xrTable11 = new XRTable();
            this.xrTableRow22 = new XRTableRow();
            this.R1_M1 = new XRTableCell();
            this.xrTable14 = new XRTable();
            this.xrTableRow27 = new XRTableRow();
            this.xrTableCell51 = new XRTableCell();
            this.xrTableCell52 = new XRTableCell();
            this.xrTableCell53 = new XRTableCell();
            this.xrTableCell54 = new XRTableCell();
            this.xrTable10 = new XRTable();
            this.xrTableRow21 = new XRTableRow();
            this.xrTableCell35 = new XRTableCell();
            this.xrTableCell36 = new XRTableCell();
            this.xrTable28 = new XRTable();
            this.xrTableRow40 = new XRTableRow();
            this.xrTableCell79 = new XRTableCell();
            this.xrTableCell80 = new XRTableCell();
            this.xrTableCell81 = new XRTableCell();
            this.xrTableCell82 = new XRTableCell();
            this.xrTable27 = new XRTable();
            this.xrTableRow37 = new XRTableRow();
            this.xrTable26 = new XRTable();
            this.xrTableRow36 = new XRTableRow();
            this.R2_M1 = new XRTableCell();
            this.xrTable25 = new XRTable();
            this.xrTableRow35 = new XRTableRow();
            this.xrTableCell63 = new XRTableCell();
            this.xrTableCell64 = new XRTableCell();
            this.xrTable24 = new XRTable();
            this.xrTableRow34 = new XRTableRow();
            this.xrTableCell61 = new XRTableCell();
            this.xrTableCell62 = new XRTableCell();
            this.xrTable23 = new XRTable();
            this.xrTableRow33 = new XRTableRow();
            this.xrLabel27 = new XRLabel();
            this.xrLabel45 = new XRLabel();
            this.xrLabel25 = new XRLabel();
            this.xrLabel46 = new XRLabel();
            this.xrLabel105 = new XRLabel();
            this.Fizyczna_1_Imie = new XRLabel();
            this.Fizyczna_1_Nazwisko = new XRLabel();
            this.Reprezentant_1_Imie = new XRLabel();
            this.Reprezentant_1_Nazwisko = new XRLabel();
            this.Reprezentant_2_Imie = new XRLabel();
            this.R1_M2 = new XRTableCell();
            this.R1_R1 = new XRTableCell();
            this.R1_R2 = new XRTableCell();
            this.R1_R3 = new XRTableCell();
            this.R1_R4 = new XRTableCell();
            this.R2_D1 = new XRTableCell();
            this.R2_D2 = new XRTableCell();
            this.R2_R1 = new XRTableCell();
            this.R2_R2 = new XRTableCell();
            this.R2_R3 = new XRTableCell();
            this.R2_R4 = new XRTableCell();
            this.R2_M2 = new XRTableCell();
            this.Reprezentant_2_Nazwisko = new XRLabel();
            this.Data_M2 = new XRTableCell();
            this.xrTable29 = new XRTable();
            this.xrTableRow41 = new XRTableRow();
            this.LiczbaZalacznikow_1 = new XRTableCell();
            this.LiczbaZalacznikow_2 = new XRTableCell();
            this.xrLabel1.Text = "POLA JASNE WYPEŁNIA PODATNIK, POLA CIEMNE WYPEŁNIA URZĄD SKARBOWY.";
            this.xrLabel2.Text = "WYPEŁNIAĆ NA MASZYNIE, KOMPUTEROWO LUB RĘCZNIE, DUŻYMI, DRUKOWANYMI LITERAMI, CZARNYM LUB NIEBIESKIM KOLOREM.";
            this.xrTableCell2.Text = "1. Identyfikator podatkowy NIP / numer PESEL (niepotrzebne skreślić)";
            this.xrTableCell4.Text = "2. Nr dokumentu";
            this.xrLabel3.Text = "PCC-3";
            this.xrLabel4.Text = "DEKLARACJA W SPRAWIE PODATKU OD CZYNNOŚCI CYWILNOPRAWNYCH";
            this.xrLabel49.Text = "Podstawa prawna:";
            this.xrLabel50.Text = "Ustawa z dnia 9 września 2000 r. o podatku od czynności cywilnoprawnych (Dz. U. z 2007 r. Nr 68, poz. 450, z późn. zm.).";
            this.xrLabel51.Text = "Składający:";
            this.xrLabel52.Text = "Podatnicy, o których mowa w art. 4 ustawy.";
            this.xrLabel53.Text = "Termin składania:";
            this.xrLabel54.Text = "W terminie 14 dni od dnia powstania obowiązku podatkowego.";
            this.xrLabel55.Text = "Miejsce składania:";
            this.xrLabel56.Text = "Urząd skarbowy właściwy ze względu na miejsce zamieszkania lub siedzibę podatnika.";
            this.xrTableCell21.Text = "A. MIEJSCE I CEL SKŁADANIA DEKLARACJI";
            this.xrTableCell23.Text = "4. Urząd skarbowy, do którego adresowana jest deklaracja";
            this.xrTableCell22.Text = "5. Cel złożenia formularza:";
            this.xrLabel5.Text = "1. złożenie deklaracji   2. korekta deklaracji";
            this.xrTableCell3.Text = "B. DANE PODATNIKA DOKONUJĄCEGO ZAPŁATY LUB ZOBOWIĄZANEGO SOLIDARNIE DO JEJ DOKONANIA";
            this.xrTableCell5.Text = "B.1. DANE IDENTYFIKACYJNE";
            this.xrTableCell6.Text = "* - dotyczy podatnika niebędącego osobą fizyczną   ** - dotyczy podatnika będącego osobą fizyczną";
            this.xrLabel48.Text = "6. Rodzaj podatnika:";
            this.xrLabel6.Text = "1. podatnik niebędący osobą fizyczną   2. osoba fizyczna";
            this.xrLabel8.Text = "7. Nazwa pełna * / Nazwisko **";
            this.xrLabel9.Text = "8. Nazwa skrócona * / Pierwsze imię, data urodzenia **";
            this.xrLabel16.Text = "9. Identyfikator REGON * / Numer PESEL **";
            this.xrLabel15.Text = "10. Imię ojca, imię matki **";
            this.xrLabel7.Text = "B.2. ADRES SIEDZIBY * / AKTUALNY ADRES ZAMIESZKANIA **";
            this.xrLabel10.Text = "11. Kraj";
            this.xrTableCell12.Text = "12. Województwo";
            this.xrTableCell13.Text = "13. Powiat";
            this.xrLabel11.Text = "14. Gmina";
            this.xrLabel12.Text = "15. Ulica";
            this.xrLabel13.Text = "16. Nr domu";
            this.xrLabel14.Text = "17. Nr lokalu";
            this.xrLabel17.Text = "18. Miejscowość";
            this.xrTableCell19.Text = "19. Kod pocztowy";
            this.xrTableCell20.Text = "20. Poczta";
            this.xrLabel18.Text = "C. PRZEDMIOT OPODATKOWANIA I TREŚĆ CZYNNOŚCI CYWILNOPRAWNEJ";
            this.xrLabel19.Text = "21. Przedmiot opodatkowania: 1. umowa   2. zmiana umowy   3. orzeczenie sądu lub ugoda   4. inne";
            this.xrLabel20.Text = "22. Miejsce położenia rzeczy lub miejsce wykonywania prawa majątkowego: 1. terytorium RP   2. poza terytorium RP";
            this.xrLabel21.Text = "23. Miejsce dokonania czynności cywilnoprawnej: 1. terytorium RP   2. poza terytorium RP";
            this.xrLabel22.Text = "24. Zwięzłe określenie treści i przedmiotu czynności cywilnoprawnej";
            this.xrLabel23.Text = "D. OBLICZENIE NALEŻNEGO PODATKU";
            this.xrLabel24.Text = "Podstawa opodatkowania określona zgodnie z art. 6 ustawy (zł)   Stawka podatku   Obliczony należny podatek (zł)";
            this.xrTableCell25.Text = "D.1. UMOWA SPRZEDAŻY";
            this.xrTableCell26.Text = "25. Nieruchomości, rzeczy ruchome, prawo użytkowania wieczystego, własnościowe spółdzielcze prawo do lokalu – 2%";
            this.xrLabel26.Text = "26.";
            this.xrTableCell28.Text = "27. Inne prawa majątkowe – 1%";
            this.xrLabel28.Text = "E. OBLICZENIE NALEŻNEGO PODATKU OD UMOWY SPÓŁKI";
            this.xrLabel29.Text = "F. PODATEK DO ZAPŁATY";
            this.xrLabel30.Text = "46. Kwota należnego podatku (zł)";
            this.xrLabel31.Text = "G. INFORMACJE DODATKOWE";
            this.xrLabel32.Text = "47. Liczba dołączonych załączników";
            this.xrLabel33.Text = "H. PODPIS PODATNIKA (OSOBY REPREZENTUJĄCEJ PODATNIKA)";
            this.xrLabel34.Text = "48. Imię";
            this.xrLabel35.Text = "49. Nazwisko";
            this.xrLabel36.Text = "50. Data wypełnienia deklaracji (dzień - miesiąc - rok)";
            this.xrLabel37.Text = "51. Podpis podatnika (osoby reprezentującej podatnika)";
            this.xrLabel39.Text = "Osoba reprezentująca podatnika (1)";
            this.xrLabel40.Text = "Osoba reprezentująca podatnika (2)";
            this.xrLabel41.Text = "I. ADNOTACJE URZĘDU SKARBOWEGO";
            this.xrLabel42.Text = "52. Uwagi urzędu skarbowego";
            this.xrLabel63.Text = "53. Identyfikator przyjmującego formularz";
            this.xrLabel64.Text = "54. Podpis przyjmującego formularz";
            this.xrLabel123.Text = "Pouczenie";
            this.xrLabel124.Text = "W przypadku niewpłacenia w obowiązującym terminie kwoty z poz. 46 lub wpłacenia jej w niepełnej wysokości niniejsza deklaracja stanowi podstawę do wystawienia tytułu wykonawczego.";
            this.xrLabel125.Text = "Objaśnienia";
            this.xrLabel126.Text = "Deklarację składa się w urzędzie skarbowym bez wezwania.";
            this.xrLabel67.Text = "dzień";
            this.xrLabel68.Text = "miesiąc";
            this.xrLabel69.Text = "rok";
            this.xrTableCell77.Text = "Data dokonania czynności";
            this.xrTableCell67.Text = "-";
            this.xrTableCell68.Text = "-";
            this.xrLabel27.Text = "Imię";
            this.xrLabel45.Text = "Nazwisko";
            this.xrLabel25.Text = "Imię";
            this.xrLabel46.Text = "Nazwisko";
            this.xrLabel105.Text = "Data (dzień - miesiąc - rok)";
            this.PageHeader.Controls.AddRange(new XRControl[] { this.xrLabel1, this.xrLabel2, this.xrTable1 });
            this.xrTable1.Rows.AddRange(new XRTableRow[] { this.xrTableRow2, this.xrTableRow3 });
            this.xrTableRow2.Cells.AddRange(new XRTableCell[] { this.xrTableCell2 });
            this.xrTableRow3.Cells.AddRange(new XRTableCell[] { this.xrTableCell4 });
            this.Detail.Controls.AddRange(new XRControl[] { this.xrLabel3, this.xrLabel4, this.xrTable13, this.xrTable9, this.xrTable2, this.xrTable3, this.xrTable4, this.xrTable5, this.xrLabel18, this.xrLabel19, this.xrLabel20, this.xrLabel21, this.xrLabel22, this.xrLabel23, this.xrLabel24, this.xrTable6, this.xrLabel28, this.xrLabel29, this.xrLabel30, this.xrLabel31, this.xrLabel32, this.xrLabel33, this.xrLabel34, this.xrLabel35, this.xrLabel36, this.xrLabel37, this.xrLabel39, this.xrLabel40, this.xrLabel41, this.xrLabel42, this.xrLabel63, this.xrLabel64, this.xrLabel67, this.xrLabel68, this.xrLabel69, this.xrTable15, this.xrTable18, this.xrTable21, this.xrTable20, this.xrTable17, this.xrTable7, this.xrTable19, this.xrTable16, this.xrTable8, this.xrTable12, this.xrTable11, this.xrTable14, this.xrTable10, this.xrTable28, this.xrTable27, this.xrTable26, this.xrTable25, this.xrTable24, this.xrTable23, this.xrLabel27, this.xrLabel45, this.xrLabel25, this.xrLabel46, this.xrLabel105, this.Fizyczna_1_Imie, this.Fizyczna_1_Nazwisko, this.Reprezentant_1_Imie, this.Reprezentant_1_Nazwisko, this.Reprezentant_2_Imie, this.Reprezentant_2_Nazwisko, this.xrTable29 });
            this.xrTable13.Rows.AddRange(new XRTableRow[] { this.xrTableRow24, this.xrTableRow25, this.xrTableRow26 });
            this.xrTableRow24.Cells.AddRange(new XRTableCell[] { this.xrTableCell42, this.xrTableCell43 });
            this.xrTableCell42.Controls.AddRange(new XRControl[] { this.xrLabel49 });
            this.xrTableCell43.Controls.AddRange(new XRControl[] { this.xrLabel50 });
            this.xrTableRow25.Cells.AddRange(new XRTableCell[] { this.xrTableCell44, this.xrTableCell45, this.xrTableCell50, this.xrTableCell46 });
            this.xrTableCell44.Controls.AddRange(new XRControl[] { this.xrLabel51 });
            this.xrTableCell45.Controls.AddRange(new XRControl[] { this.xrLabel52 });
            this.xrTableCell50.Controls.AddRange(new XRControl[] { this.xrLabel53 });
            this.xrTableCell46.Controls.AddRange(new XRControl[] { this.xrLabel54 });
            this.xrTableRow26.Cells.AddRange(new XRTableCell[] { this.xrTableCell47, this.xrTableCell48, this.xrTableCell49, this.xrTableCell1 });
            this.xrTableCell47.Controls.AddRange(new XRControl[] { this.xrLabel55 });
            this.xrTableCell48.Controls.AddRange(new XRControl[] { this.xrLabel56 });
            this.xrTableCell49.Controls.AddRange(new XRControl[] { this.xrLabel57 });
            this.xrTable9.Rows.AddRange(new XRTableRow[] { this.xrTableRow14, this.xrTableRow15 });
            this.xrTableRow14.Cells.AddRange(new XRTableCell[] { this.xrTableCell21 });
            this.xrTableRow15.Cells.AddRange(new XRTableCell[] { this.xrTableCell23, this.xrTableCell22 });
            this.xrTableCell22.Controls.AddRange(new XRControl[] { this.xrLabel5 });
            this.xrTable2.Rows.AddRange(new XRTableRow[] { this.xrTableRow1, this.xrTableRow4 });
            this.xrTableRow1.Cells.AddRange(new XRTableCell[] { this.xrTableCell3 });
            this.xrTableRow4.Cells.AddRange(new XRTableCell[] { this.xrTableCell5, this.xrTableCell6 });
            this.xrTable3.Rows.AddRange(new XRTableRow[] { this.xrTableRow5, this.xrTableRow6, this.xrTableRow8 });
            this.xrTableRow5.Cells.AddRange(new XRTableCell[] { this.xrTableCell41, this.xrTableCell7 });
            this.xrTableCell41.Controls.AddRange(new XRControl[] { this.xrLabel48 });
            this.xrTableCell7.Controls.AddRange(new XRControl[] { this.xrLabel6 });
            this.xrTableRow6.Cells.AddRange(new XRTableCell[] { this.xrTableCell9, this.xrTableCell10 });
            this.xrTableCell9.Controls.AddRange(new XRControl[] { this.xrLabel8 });
            this.xrTableCell10.Controls.AddRange(new XRControl[] { this.xrLabel9 });
            this.xrTableRow8.Cells.AddRange(new XRTableCell[] { this.xrTableCell16 });
            this.xrTableCell16.Controls.AddRange(new XRControl[] { this.xrLabel16, this.xrLabel15 });
            this.xrTable4.Rows.AddRange(new XRTableRow[] { this.xrTableRow9, this.xrTableRow10 });
            this.xrTableRow9.Cells.AddRange(new XRTableCell[] { this.xrTableCell11 });
            this.xrTableCell11.Controls.AddRange(new XRControl[] { this.xrLabel7, this.xrLabel10 });
            this.xrTableRow10.Cells.AddRange(new XRTableCell[] { this.xrTableCell12, this.xrTableCell13 });
            this.xrTable5.Rows.AddRange(new XRTableRow[] { this.xrTableRow11, this.xrTableRow12, this.xrTableRow7, this.xrTableRow13 });
            this.xrTableRow11.Cells.AddRange(new XRTableCell[] { this.xrTableCell14, this.xrTableCell15 });
            this.xrTableCell14.Controls.AddRange(new XRControl[] { this.xrLabel11 });
            this.xrTableCell15.Controls.AddRange(new XRControl[] { this.xrLabel12 });
            this.xrTableRow12.Cells.AddRange(new XRTableCell[] { this.xrTableCell17, this.xrTableCell18 });
            this.xrTableCell17.Controls.AddRange(new XRControl[] { this.xrLabel13 });
            this.xrTableCell18.Controls.AddRange(new XRControl[] { this.xrLabel14 });
            this.xrTableRow7.Cells.AddRange(new XRTableCell[] { this.xrTableCell8, this.xrTableCell19 });
            this.xrTableCell8.Controls.AddRange(new XRControl[] { this.xrLabel17 });
            this.xrTableRow13.Cells.AddRange(new XRTableCell[] { this.xrTableCell20, this.xrTableCell24 });
            this.xrTable6.Rows.AddRange(new XRTableRow[] { this.xrTableRow16, this.xrTableRow17, this.xrTableRow18 });
            this.xrTableRow16.Cells.AddRange(new XRTableCell[] { this.xrTableCell25 });
            this.xrTableRow17.Cells.AddRange(new XRTableCell[] { this.xrTableCell26, this.xrTableCell27 });
            this.xrTableCell27.Controls.AddRange(new XRControl[] { this.xrLabel26 });
            this.xrTableRow18.Cells.AddRange(new XRTableCell[] { this.xrTableCell28, this.xrTableCell29, this.xrTableCell30 });
            this.PageFooter.Controls.AddRange(new XRControl[] { this.xrTable22 });
            this.xrTable22.Rows.AddRange(new XRTableRow[] { this.xrTableRow45 });
            this.xrTableRow45.Cells.AddRange(new XRTableCell[] { this.xrTableCell111, this.xrTableCell116 });
            this.xrTableCell111.Controls.AddRange(new XRControl[] { this.xrLabel123, this.xrLabel124 });
            this.xrTableCell116.Controls.AddRange(new XRControl[] { this.xrLabel125, this.xrLabel126 });
            this.xrTable15.Rows.AddRange(new XRTableRow[] { this.xrTableRow29 });
            this.xrTableRow29.Cells.AddRange(new XRTableCell[] { this.xrTableCell77, this.xrTableCell78 });
            this.xrTable18.Rows.AddRange(new XRTableRow[] { this.xrTableRow31 });
            this.xrTableRow31.Cells.AddRange(new XRTableCell[] { this.xrTableCell69, this.xrTableCell71, this.xrTableCell72, this.xrTableCell70 });
            this.xrTable21.Rows.AddRange(new XRTableRow[] { this.xrTableRow39 });
            this.xrTableRow39.Cells.AddRange(new XRTableCell[] { this.Data_R1, this.Data_R2, this.Data_R3, this.Data_R4 });
            this.xrTable20.Rows.AddRange(new XRTableRow[] { this.xrTableRow38 });
            this.xrTableRow38.Cells.AddRange(new XRTableCell[] { this.Data_M1, this.Data_M2 });
            this.xrTable17.Rows.AddRange(new XRTableRow[] { this.xrTableRow30 });
            this.xrTableRow30.Cells.AddRange(new XRTableCell[] { this.xrTableCell67, this.xrTableCell68 });
            this.xrTable7.Rows.AddRange(new XRTableRow[] { this.xrTableRow19 });
            this.xrTableRow19.Cells.AddRange(new XRTableCell[] { this.xrTableCell31, this.xrTableCell32 });
            this.xrTable19.Rows.AddRange(new XRTableRow[] { this.xrTableRow32 });
            this.xrTableRow32.Cells.AddRange(new XRTableCell[] { this.Data_D1, this.Data_D2 });
            this.xrTable16.Rows.AddRange(new XRTableRow[] { this.xrTableRow28 });
            this.xrTable8.Rows.AddRange(new XRTableRow[] { this.xrTableRow20 });
            this.xrTableRow20.Cells.AddRange(new XRTableCell[] { this.R1_D1, this.R1_D2 });
            this.xrTable12.Rows.AddRange(new XRTableRow[] { this.xrTableRow23 });
            this.xrTableRow23.Cells.AddRange(new XRTableCell[] { this.xrTableCell39, this.xrTableCell40 });
            this.xrTable11.Rows.AddRange(new XRTableRow[] { this.xrTableRow22 });
            this.xrTableRow22.Cells.AddRange(new XRTableCell[] { this.R1_M1, this.R1_M2 });
            this.xrTable14.Rows.AddRange(new XRTableRow[] { this.xrTableRow27 });
            this.xrTableRow27.Cells.AddRange(new XRTableCell[] { this.xrTableCell51, this.xrTableCell52, this.xrTableCell53, this.xrTableCell54 });
            this.xrTable10.Rows.AddRange(new XRTableRow[] { this.xrTableRow21 });
            this.xrTableRow21.Cells.AddRange(new XRTableCell[] { this.xrTableCell35, this.xrTableCell36 });
            this.xrTable28.Rows.AddRange(new XRTableRow[] { this.xrTableRow40 });
            this.xrTableRow40.Cells.AddRange(new XRTableCell[] { this.xrTableCell79, this.xrTableCell80, this.xrTableCell81, this.xrTableCell82 });
            this.xrTable27.Rows.AddRange(new XRTableRow[] { this.xrTableRow37 });
            this.xrTable26.Rows.AddRange(new XRTableRow[] { this.xrTableRow36 });
            this.xrTableRow36.Cells.AddRange(new XRTableCell[] { this.R2_M1, this.R2_M2 });
            this.xrTable25.Rows.AddRange(new XRTableRow[] { this.xrTableRow35 });
            this.xrTableRow35.Cells.AddRange(new XRTableCell[] { this.xrTableCell63, this.xrTableCell64 });
            this.xrTable24.Rows.AddRange(new XRTableRow[] { this.xrTableRow34 });
            this.xrTableRow34.Cells.AddRange(new XRTableCell[] { this.xrTableCell61, this.xrTableCell62 });
            this.xrTable23.Rows.AddRange(new XRTableRow[] { this.xrTableRow33 });
            this.xrTableRow37.Cells.AddRange(new XRTableCell[] { this.R1_R1, this.R1_R2, this.R1_R3, this.R1_R4 });
            this.xrTableRow33.Cells.AddRange(new XRTableCell[] { this.R2_D1, this.R2_D2 });
            this.xrTableRow28.Cells.AddRange(new XRTableCell[] { this.R2_R1, this.R2_R2, this.R2_R3, this.R2_R4 });
            this.xrTable29.Rows.AddRange(new XRTableRow[] { this.xrTableRow41 });
            this.xrTableRow41.Cells.AddRange(new XRTableCell[] { this.LiczbaZalacznikow_1, this.LiczbaZalacznikow_2 });
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.topMarginBand1, this.PageHeader, this.Detail, this.PageFooter, this.bottomMarginBand1 });
            this.Name = "WydrukPCC3_2009_3";
        }
    }
}
