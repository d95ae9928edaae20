/*
 * A Windows Forms dialog that serves as the editor for barcode drawing objects through
 * IDrawObjectEditor, with one or two barcode control instances per symbology (linear, Aztec,
 * DataBar, MICR, QR Code, PDF417, Data Matrix, MaxiCode) and per-symbology fonts and colours.
 * Field initializers create every barcode object before the constructor body runs, so the
 * constructor can stamp a caption on them before InitializeComponent builds the form. DrawSource
 * holds the edited object and only accepts a DrawBarCode. DefautValuesetting fills the option
 * combo boxes with starting choices and needs those controls to exist first.
 */
namespace PBarcode.Objects.Editors
{
	public partial class FrmBarCodeEditor : System.Windows.Forms.Form, IDrawObjectEditor
	{
	    /// <summary>
	    /// Symbologies come in pairs: a field ending in 1 is declared here and the matching field
	    /// ending in 2 is declared further down, each a separate instance.
	    /// </summary>
	    LinearBarCode.Barcode idauto1 = new LinearBarCode.Barcode();
	    //AztecBarcode Control and Object Declaration
	    IDAutomation.Windows.Forms.AztecBarcode.AztecBarcode aztecbarcode1 = new IDAutomation.Windows.Forms.AztecBarcode.AztecBarcode();
	    //DatabarBarcode Control and Object Declaration
	    IDAutomation.Windows.Forms.Databar_Barcode.Databar Databar1 = new IDAutomation.Windows.Forms.Databar_Barcode.Databar();
	    //MICR Control and Object Declaration
	    IDAutomation.Windows.Forms.MICRControl.MICRControl micr1 = new IDAutomation.Windows.Forms.MICRControl.MICRControl();
	    //QRCode Barcode Control and Object Declaration
	    IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode QRCODE1 = new IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode();
	    //PDF417 Control and Object Declaration
	    IDAutomation.Windows.Forms.PDF417Barcode.PDF417Barcode PDF417Barcode1 = new IDAutomation.Windows.Forms.PDF417Barcode.PDF417Barcode();
	    //DataMatrix Move Barcode Control and Object Declaration
	    IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode DataMatrixBarcode1 = new IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode();
	    //Macicode Barcode Control and Object Declaration
	    IDAutomation.Windows.Forms.Maxicode.Maxicode Maxicode1 = new IDAutomation.Windows.Forms.Maxicode.Maxicode();
	    /// <summary>
	    /// Each font field gets its own Font instance, so changing or disposing one symbology's
	    /// font does not touch another's.
	    /// </summary>
	    System.Drawing.Font Pdfheaderfont = new System.Drawing.Font("Times New Roman", 10, System.Drawing.FontStyle.Regular);
	    System.Drawing.Font Pdffooterfont = new System.Drawing.Font("Times New Roman", 10, System.Drawing.FontStyle.Regular);
	    /// <summary>
	    /// Colours for every symbology default to black for bars and text on a white background.
	    /// </summary>
	    System.Drawing.Color Pdfheadercolor = System.Drawing.Color.Black;
	    System.Drawing.Color Pdffootercolor = System.Drawing.Color.Black;
	    System.Drawing.Color pdfforecolor = System.Drawing.Color.Black;
	    System.Drawing.Color pdfbackcolor = System.Drawing.Color.White;
	    //Aztec Barcode Related Decalration
	    System.Drawing.Font Aztecheaderfont = new System.Drawing.Font("Times New Roman", 10, System.Drawing.FontStyle.Regular);
	    System.Drawing.Font Aztecfooterfont = new System.Drawing.Font("Times New Roman", 10, System.Drawing.FontStyle.Regular);
	    System.Drawing.Color AztecHeadercolor = System.Drawing.Color.Black;
	    System.Drawing.Color Aztecfootercolor = System.Drawing.Color.Black;
	    System.Drawing.Color AztecForecolor = System.Drawing.Color.Black;
	    System.Drawing.Color AztecBackcolor = System.Drawing.Color.White;
	    //LinearBarcode Control Related Declaration
	    System.Drawing.Font LinearHeaderfont = new System.Drawing.Font("Times New Roman", 10, System.Drawing.FontStyle.Regular);
	    System.Drawing.Font LinearFooterfont = new System.Drawing.Font("Times New Roman", 10, System.Drawing.FontStyle.Regular);
	    System.Drawing.Font LinearTextfont = new System.Drawing.Font("Times New Roman", 10, System.Drawing.FontStyle.Regular);
	    System.Drawing.Color LinearTextColor = System.Drawing.Color.Black;
	    System.Drawing.Color LinearForeColor = System.Drawing.Color.Black;
	    System.Drawing.Color LinearHeaderColor = System.Drawing.Color.Black;
	    System.Drawing.Color LinearFooterColor = System.Drawing.Color.Black;
	    System.Drawing.Color LinearBackColor = System.Drawing.Color.White;
	    //Databar Related declaration
	    System.Drawing.Color DatabarHeaderColor = System.Drawing.Color.Black;
	    System.Drawing.Color DatabarFooterColor = System.Drawing.Color.Black;
	    System.Drawing.Color DatabarValueColor = System.Drawing.Color.Black;
	    System.Drawing.Color DatabarBackcolor = System.Drawing.Color.White;
	    System.Drawing.Color DatabarForecolor = System.Drawing.Color.Black;
	    /// <summary>
	    /// Second instances of every symbology; like the first set, they are created when the form
	    /// is constructed.
	    /// </summary>
	    LinearBarCode.Barcode idauto2 = new LinearBarCode.Barcode();
	    IDAutomation.Windows.Forms.AztecBarcode.AztecBarcode aztecbarcode2 = new IDAutomation.Windows.Forms.AztecBarcode.AztecBarcode();
	    IDAutomation.Windows.Forms.Databar_Barcode.Databar Databar2 = new IDAutomation.Windows.Forms.Databar_Barcode.Databar();
	    IDAutomation.Windows.Forms.MICRControl.MICRControl micr2 = new IDAutomation.Windows.Forms.MICRControl.MICRControl();
	    IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode QRCODE2 = new IDAutomation.Windows.Forms.QRCodeBarcode.QRCodeBarcode();
	    IDAutomation.Windows.Forms.PDF417Barcode.PDF417Barcode PDF417Barcode2 = new IDAutomation.Windows.Forms.PDF417Barcode.PDF417Barcode();
	    IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode DataMatrixBarcode2 = new IDAutomation.Windows.Forms.DataMatrixBarcode.DataMatrixBarcode();
	    IDAutomation.Windows.Forms.Maxicode.Maxicode Maxicode2 = new IDAutomation.Windows.Forms.Maxicode.Maxicode();
	    /// <summary>
	    /// A second set of DataBar colours with the same black-on-white defaults, kept apart from
	    /// the DatabarHeaderColor group above.
	    /// </summary>
	    System.Drawing.Color databarcolback = System.Drawing.Color.White;
	    System.Drawing.Color databarcolfor = System.Drawing.Color.Black;
	    System.Drawing.Color databarcolval = System.Drawing.Color.Black;
	    System.Drawing.Color databarcolcaptiontop = System.Drawing.Color.Black;
	    System.Drawing.Color databarcolcaptionbottom = System.Drawing.Color.Black;
	    /// <summary>
	    /// Container field for form components; it is not assigned anywhere in this file.
	    /// </summary>
	    System.ComponentModel.IContainer components;
	
	    public FrmBarCodeEditor()
	    {
	        //Barcode type Demo type Added on To Each Barcode Control
	        this.idauto2.CaptionAbove = "DEMO";
	        // All fourteen non-MICR barcode objects get "DEMO" as the caption above the symbol;
	        // micr1 and micr2 are left unchanged. The objects are already non-null here because
	        // field initializers run before the constructor body.
	        this.idauto1.CaptionAbove = "DEMO";
	        this.aztecbarcode1.CaptionAbove = "DEMO";
	        this.aztecbarcode2.CaptionAbove = "DEMO";
	        this.Databar1.CaptionAbove = "DEMO";
	        this.Databar2.CaptionAbove = "DEMO";
	        this.Maxicode1.CaptionAbove = "DEMO";
	        this.Maxicode2.CaptionAbove = "DEMO";
	        this.DataMatrixBarcode1.CaptionAbove = "DEMO";
	        this.DataMatrixBarcode2.CaptionAbove = "DEMO";
	        this.PDF417Barcode1.CaptionAbove = "DEMO";
	        this.PDF417Barcode2.CaptionAbove = "DEMO";
	        this.QRCODE1.CaptionAbove = "DEMO";
	        this.QRCODE2.CaptionAbove = "DEMO";
	        // Runs after the caption assignments, so any setup it performs on these objects sees
	        // the "DEMO" captions already in place.
	        InitializeComponent();
	    }
	
	    public DrawObject DrawSource
	    {
	        get { return _DrawSource; }
	        // The setter casts to DrawBarCode, so assigning any other DrawObject subtype throws
	        // InvalidCastException; null passes through the cast unchanged.
	        set { _DrawSource = (DrawBarCode)value; }
	    }
	
	    private bool Implements(System.Type t1, System.Type interfaceType)
	    {
	        // Matches by the interface's simple name only, so an unrelated interface with the same
	        // name in another namespace also counts as implemented. A null t1 throws
	        // NullReferenceException.
	        return !ReferenceEquals(t1.GetInterface(interfaceType.Name), null);
	    }
	
	    /// <summary>
	    /// Only assigns combo box Text, so it must be called after the controls are created;
	    /// otherwise the first assignment throws NullReferenceException.
	    /// </summary>
	    private void DefautValuesetting()
	    {
	        //Linearbarcode Related Default Combobox Value Setting
	        comboBox3.Text = "Codabar Font";
	        //Aztecbarcode Related Default Combobox value Setting
	        aztec_header.Text = "Center";
	        aztec_footer.Text = "Center";
	        // Orientation defaults are given as the string "0" for every symbology, meaning no
	        // rotation.
	        aztec_orientation.Text = "0";
	        //Datamatrix Related Default Combobox value Setting
	        datametrix_align_footer.Text = "Center";
	        datametrix_align_header.Text = "Center";
	        datametrix_orientation.Text = "0";
	        // Data Matrix starts with automatic format selection and Base256 encoding.
	        datamatrix_prefformat.Text = "Auto";
	        datametrix_encodingmodes.Text = "Base256";
	        //QRCODE Related combobox defalt Value setting
	        qr_align_footer.Text = "Center";
	        qr_align_header.Text = "Center";
	        qr_orientation.Text = "0";
	        // QR Code starts in byte encoding, error correction level M, with automatic version
	        // selection.
	        qr_Encoding_modes.Text = "BYTE";
	        qr_ec_lavel.Text = "M";
	        qr_version.Text = "Auto";
	        //Maxicode Barcode Related default Combobox Value Setting
	        maxicode_align_footer.Text = "Center";
	        maxicode_align_header.Text = "Center";
	        maxicode_orientaion.Text = "0";
	        // MaxiCode starts in Mode2.
	        maxicode_encoding_modes.Text = "Mode2";
	        //PDF417 Barcode Related Default Combobox value Setting
	        pdf_orientation.Text = "0";
	        pdf_align_footer.Text = "Center";
	        pdf_align_header.Text = "Center";
	        // PDF417 and the DataBar PDF options both start in Binary mode.
	        pdf_pdf_mode.Text = "Binary";
	        //Databar Barcode Related Combobox value Setting
	        databar_footer_alignment.Text = "Center";
	        databar_header_alignment.Text = "Center";
	        databar_orientation.Text = "0";
	        databar_pdf_mode.Text = "Binary";
	        // The DataBar PDF error-correction level starts at "0", the one level here given as a
	        // number rather than a name.
	        databar_pdf_ec_lavel.Text = "0";
	        //Micr Barocode Related  Default Combobox Value Setting
	        micr_orientation.Text = "0";
	        // MICR has only orientation and print intensity defaults, with no header or footer
	        // alignment.
	        micr_print_intensity.Text = "Nominal";
	    }
	}
}
