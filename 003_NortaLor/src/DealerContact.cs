/*
 * A contact panel with four entry boxes for mail name, telephone, fax and email, each exposed as a
 * string property. An EntryProcessor attached to the control reports edits, and these are raised
 * again as ValueChanged with this control as the sender.
 */
using Microsoft.VisualBasic;
using System;
using System.Windows.Forms;

namespace NortaLor
{
public partial class DealerContact : UserControl
{
    /// <summary>
    /// Built in the constructor after InitializeComponent. Its EntryModified event is the only
    /// source of ValueChanged.
    /// </summary>
    private EntryProcessor _processor;

    public DealerContact() : base() {

        //This call is required by the designer.
        this.InitializeComponent();

        // Add any initialization after the InitializeComponent() call
        _processor = new EntryProcessor(this);
        _processor.EntryModified += _processor_EntryModified;
    }

    public event EventHandler ValueChanged;
    void _processor_EntryModified(object sender, EventArgs e) {
        RaiseValueChanged();
    }

    /// <summary>
    /// The null check lets edits happen safely when nothing has subscribed.
    /// </summary>
    private void RaiseValueChanged() {
        if ((ValueChanged != null))
            ValueChanged(this, EventArgs.Empty);
    }

    private void DealerContact_Load(object sender, EventArgs e) {

    }

    /// <summary>
    /// Each property reads or writes the box's Text directly, with no trimming or validation.
    /// </summary>
    public String MailName {
        get {
            return this.txtName.Text;
        }
        set {
            this.txtName.Text = value;
        }
    }

    public String Phone {
        get {
            return this.txtTel.Text;
        }
        set {
            this.txtTel.Text = value;
        }
    }
    public String Fax {
        get {
            return this.txtFax.Text;
        }
        set {
            this.txtFax.Text = value;
        }
    }
    public String Email {
        get {
            return this.txtEmail.Text;
        }
        set {
            this.txtEmail.Text = value;
        }
    }
}
}
