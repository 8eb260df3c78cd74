/*
 * A Windows Forms test panel that pushes hand-built sync requests through the sync layer one at a
 * time. Checking a category radio button fills listBox1 with sample strings shaped
 * key=value|Azione=action. Picking a sample copies it into idTextBox. button1 then splits that
 * text on '|' and passes it to SyncDati.Istance.elabora_RichiestaSync under the category's type
 * name. Prodotto is the exception: its text is parsed here into a TabSync record and stored
 * through TabSyncCtrl.SetOrModUniqueSync.
 */
using System;
using System.Windows.Forms;

namespace Selrivik.Sync {
	public class testSync : Form {
		string stringDaSelrivik;
		public testSync () {
			InitializeComponent();

			// InitializeComponent has to run first because it creates both check boxes. They are
			// read from SyncDati.Istance only here, so later changes to the flags are not
			// reflected while the form is open.
			isSyncAbilitatoCheckBox.Checked = SyncDati.Istance.IsSyncVcAbilitato;
			isSyncCloudCheckBox.Checked = SyncDati.Istance.IsSyncCloudAbilitato;
		}

		/// <summary>
		/// Every branch is a separate if, but only one can run. All radio buttons sit directly on
		/// the form and so form a single exclusive group. If none is checked, the click does
		/// nothing. For the generic branches, "idPag=242|Azione=ADD_MOD" arrives as the array
		/// ["idPag=242", "Azione=ADD_MOD"], and elabora_RichiestaSync interprets the pieces.
		/// </summary>
		void button1_Click ( object sender, EventArgs e ) {
			// Pagamento
			if ( pagamentoRadioButton.Checked ) {
				// The first argument is the type name that elabora_RichiestaSync receives. Each
				// category passes a fixed string, and it is not always the radio button's caption.
				SyncDati.Istance.elabora_RichiestaSync( "Pagamento" , idTextBox.Text.Split( '|' ) );
			}

			// Morfologica
			if ( morfologicaSadioButton.Checked ) {
				SyncDati.Istance.elabora_RichiestaSync( "SchedaMorfologica" , idTextBox.Text.Split( '|' ) );
			}

			// Vendita al Banco
			if ( vbRadioButton.Checked ) {
				SyncDati.Istance.elabora_RichiestaSync( "VenditaBanco" , idTextBox.Text.Split( '|' ) );
			}

			// Effettuato
			if ( effRadioButton.Checked ) {
				SyncDati.Istance.elabora_RichiestaSync( "Effettuato" , idTextBox.Text.Split( '|' ) );
			}

			// Prodotto
			if ( prodottoRadioButton.Checked ) {
				// Worked example for "idProd=2|Azione=ADD_MOD": stringa is ["idProd=2",
				// "Azione=ADD_MOD"], split1 is ["idProd", "2"] and split2 is ["Azione",
				// "ADD_MOD"]. The text needs at least two '|' pieces, each containing '='.
				// Otherwise the indexing throws IndexOutOfRangeException, and a non-numeric value
				// throws FormatException from int.Parse.
				var stringa = idTextBox.Text.Split( '|' );
				var split1 = stringa[0].Split( '=' );
				var split2 = stringa[1].Split( '=' );

				// From the example, NomeOggetto becomes the key name "idProd" and idOggetto
				// becomes 2. DataModifica is local time at the moment of the click.
				var tabSync = new Selrivik.Entity.TabSync {
					Tipo = "Prodotti" ,
					idOggetto = int.Parse( split1[1] ) ,
					NomeOggetto = split1[0],
					DataModifica = DateTime.Now
				};

				// Only ADD_MOD and CANC are copied into Azione. Any other action text leaves
				// Azione unassigned by this code.
				if ( split2[1] == "ADD_MOD" ) {
					tabSync.Azione = "ADD_MOD";
				}
				if ( split2[1] == "CANC" ) {
					tabSync.Azione = "CANC";
				}

				// This branch goes straight to TabSyncCtrl and does not pass through SyncDati.
				Selrivik.Logica.TabSyncCtrl.SetOrModUniqueSync( tabSync );
			}

			// Permessi
			if ( permessiRadioButton.Checked ) {
				SyncDati.Istance.elabora_RichiestaSync( "Permessi" , idTextBox.Text.Split( '|' ) );
			}

			// Operatori
			if ( operatoriRadioButton.Checked ) {
				SyncDati.Istance.elabora_RichiestaSync( "Operatori" , idTextBox.Text.Split( '|' ) );
			}
		}

		/// <summary>
		/// CheckedChanged fires on both the button being unchecked and the one being checked. The
		/// Checked guard lets only the newly selected category rebuild the list. Clearing first
		/// keeps samples from different categories from piling up.
		/// </summary>
		void pagamentoRadioButton_CheckedChanged ( object sender, EventArgs e ) {
			if ( pagamentoRadioButton.Checked ) {
				listBox1.Items.Clear();
				listBox1.Items.Add( "idPag=242|Azione=ADD_MOD" );
				// A sample may use a key other than idPag. The whole key=value piece is forwarded,
				// so the receiver can see which key was used.
				listBox1.Items.Add( "idInt=18|Azione=CANC" );
				listBox1.Items.Add( "idPag=273|Azione=CANC" );
			}
		}

		void morfologicaSadioButton_CheckedChanged ( object sender, EventArgs e ) {
			if ( morfologicaSadioButton.Checked ) {
				listBox1.Items.Clear();
				listBox1.Items.Add( "idInt=117|Azione=CANC" );
				listBox1.Items.Add( "idScheda=1065|Azione=ADD_MOD" );
				listBox1.Items.Add( "idMorf=25|Azione=ADD_MOD" );
				// Besides ADD_MOD, this category offers three measure actions on the same id. The
				// action text reaches elabora_RichiestaSync unchanged.
				listBox1.Items.Add( "idMorf=25|Azione=MOD_MISURE" );
				listBox1.Items.Add( "idMorf=25|Azione=DEL_MISURE" );
				listBox1.Items.Add( "idMorf=25|Azione=INS_MISURE" );
			}
		}

		/// <summary>
		/// SelectedIndex is -1 when nothing is selected, for example right after Items.Clear. The
		/// guard avoids indexing with -1. idTextBox keeps its text when the category changes, and
		/// only a new selection or manual typing replaces what button1 will send.
		/// </summary>
		void listBox1_SelectedIndexChanged ( object sender, EventArgs e ) {
			if ( listBox1.SelectedIndex >= 0 ) {
				idTextBox.Text = (string)listBox1.Items[listBox1.SelectedIndex];
			}
		}

		void vbRadioButton_CheckedChanged ( object sender, EventArgs e ) {
			if ( vbRadioButton.Checked ) {
				listBox1.Items.Clear();
				listBox1.Items.Add( "idVen=612|Azione=ADD_MOD" );
				listBox1.Items.Add( "idVen=612|Azione=CANC" );
			}
		}

		void effRadioButton_CheckedChanged ( object sender, EventArgs e ) {
			if ( effRadioButton.Checked ) {
				listBox1.Items.Clear();
				listBox1.Items.Add( "idEff=548|Azione=ADD_MOD" );
				listBox1.Items.Add( "idEff=532|Azione=CANC" );
				listBox1.Items.Add( "idEff=532|Azione=ADD_MOD" );
				listBox1.Items.Add( "idInt=196|Azione=CANC" );
			}
		}

		void prodottoRadioButton_CheckedChanged ( object sender, EventArgs e ) {
			if ( prodottoRadioButton.Checked ) {
				listBox1.Items.Clear();
				// These samples follow the only layout the Prodotto branch of button1_Click
				// parses: key=number first, then Azione=action.
				listBox1.Items.Add( "idProd=2|Azione=ADD_MOD" );
				listBox1.Items.Add( "idProd=2|Azione=CANC" );
				listBox1.Items.Add( "idProd=3|Azione=ADD_MOD" );
			}
		}

		void isSyncAbilitatoCheckBox_CheckedChanged ( object sender, EventArgs e ) {

		}

		void permessiRadioButton_CheckedChanged ( object sender, EventArgs e ) {
			if ( permessiRadioButton.Checked ) {
				listBox1.Items.Clear();
				listBox1.Items.Add( "idPerm=168|Azione=ADD_MOD" );
				listBox1.Items.Add( "idPerm=173|Azione=CANC" );
				listBox1.Items.Add( "idPerm=180|Azione=ADD_MOD" );
				listBox1.Items.Add( "idPerm=182|Azione=CANC" );
			}
		}

		void operatoriRadioButton_CheckedChanged ( object sender, EventArgs e ) {
			if ( operatoriRadioButton.Checked ) {
				listBox1.Items.Clear();
				listBox1.Items.Add( "idOperatore=3|Azione=ADD_MOD" );
				listBox1.Items.Add( "idOperatore=7|Azione=CANC" );
				listBox1.Items.Add( "idOperatore=7|Azione=ADD_MOD" );
				listBox1.Items.Add( "idOperatore=3|Azione=CANC" );
			}
		}

		/// <summary>
		/// Required designer variable.
		/// </summary>
		System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose ( bool disposing ) {
			// InitializeComponent never assigns components, so this check skips it. The child
			// controls are released by base.Dispose, since disposing a control disposes the
			// controls it contains.
			if ( disposing && (components != null) ) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		void InitializeComponent () {
			// Every control is created before any property is set or any handler is wired. The
			// handlers touch listBox1 and idTextBox, which therefore exist before any event can
			// fire.
			this.button1 = new System.Windows.Forms.Button();
			this.idTextBox = new System.Windows.Forms.TextBox();
			this.textBox2 = new System.Windows.Forms.TextBox();
			this.pagamentoRadioButton = new System.Windows.Forms.RadioButton();
			this.morfologicaSadioButton = new System.Windows.Forms.RadioButton();
			this.vbRadioButton = new System.Windows.Forms.RadioButton();
			this.effRadioButton = new System.Windows.Forms.RadioButton();
			this.listBox1 = new System.Windows.Forms.ListBox();
			this.isSyncAbilitatoCheckBox = new System.Windows.Forms.CheckBox();
			this.prodottoRadioButton = new System.Windows.Forms.RadioButton();
			this.isSyncCloudCheckBox = new System.Windows.Forms.CheckBox();
			this.permessiRadioButton = new System.Windows.Forms.RadioButton();
			this.operatoriRadioButton = new System.Windows.Forms.RadioButton();
			// SuspendLayout batches the property changes below, and ResumeLayout(false) followed
			// by PerformLayout applies a single layout pass at the end.
			this.SuspendLayout();
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(237, 58);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(168, 23);
			this.button1.TabIndex = 0;
			// The caption names the method the button calls in its generic branches.
			this.button1.Text = "elabora_RichiestaSync";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler( this.button1_Click );
			// 
			// idTextBox
			// 
			this.idTextBox.Location = new System.Drawing.Point(237, 12);
			this.idTextBox.Name = "idTextBox";
			this.idTextBox.Size = new System.Drawing.Size(518, 20);
			this.idTextBox.TabIndex = 1;
			// 
			// textBox2
			// 
			this.textBox2.Location = new System.Drawing.Point(488, 192);
			this.textBox2.Multiline = true;
			this.textBox2.Name = "textBox2";
			this.textBox2.Size = new System.Drawing.Size(261, 219);
			this.textBox2.TabIndex = 3;
			// 
			// pagamentoRadioButton
			// 
			this.pagamentoRadioButton.AutoSize = true;
			this.pagamentoRadioButton.Location = new System.Drawing.Point(33, 31);
			this.pagamentoRadioButton.Name = "pagamentoRadioButton";
			this.pagamentoRadioButton.Size = new System.Drawing.Size(79, 17);
			this.pagamentoRadioButton.TabIndex = 4;
			// With TabStop set on every radio button, keyboard focus can reach each option.
			this.pagamentoRadioButton.TabStop = true;
			this.pagamentoRadioButton.Text = "Pagamento";
			this.pagamentoRadioButton.UseVisualStyleBackColor = true;
			this.pagamentoRadioButton.CheckedChanged += new System.EventHandler( this.pagamentoRadioButton_CheckedChanged );
			// 
			// morfologicaSadioButton
			// 
			this.morfologicaSadioButton.AutoSize = true;
			this.morfologicaSadioButton.Location = new System.Drawing.Point(33, 63);
			this.morfologicaSadioButton.Name = "morfologicaSadioButton";
			this.morfologicaSadioButton.Size = new System.Drawing.Size(114, 17);
			this.morfologicaSadioButton.TabIndex = 5;
			this.morfologicaSadioButton.TabStop = true;
			this.morfologicaSadioButton.Text = "Sheda Morfologica";
			this.morfologicaSadioButton.UseVisualStyleBackColor = true;
			this.morfologicaSadioButton.CheckedChanged += new System.EventHandler( this.morfologicaSadioButton_CheckedChanged );
			// 
			// vbRadioButton
			// 
			this.vbRadioButton.AutoSize = true;
			this.vbRadioButton.Location = new System.Drawing.Point(33, 95);
			this.vbRadioButton.Name = "vbRadioButton";
			this.vbRadioButton.Size = new System.Drawing.Size(106, 17);
			this.vbRadioButton.TabIndex = 6;
			this.vbRadioButton.TabStop = true;
			this.vbRadioButton.Text = "Vendita al Banco";
			this.vbRadioButton.UseVisualStyleBackColor = true;
			this.vbRadioButton.CheckedChanged += new System.EventHandler( this.vbRadioButton_CheckedChanged );
			// 
			// effRadioButton
			// 
			this.effRadioButton.AutoSize = true;
			this.effRadioButton.Location = new System.Drawing.Point(33, 127);
			this.effRadioButton.Name = "effRadioButton";
			this.effRadioButton.Size = new System.Drawing.Size(71, 17);
			this.effRadioButton.TabIndex = 7;
			this.effRadioButton.TabStop = true;
			this.effRadioButton.Text = "Effettuato";
			this.effRadioButton.UseVisualStyleBackColor = true;
			this.effRadioButton.CheckedChanged += new System.EventHandler( this.effRadioButton_CheckedChanged );
			// 
			// listBox1
			// 
			this.listBox1.FormattingEnabled = true;
			this.listBox1.Location = new System.Drawing.Point(118, 220);
			this.listBox1.Name = "listBox1";
			this.listBox1.Size = new System.Drawing.Size(364, 160);
			this.listBox1.TabIndex = 9;
			// This wiring is what links a list pick to idTextBox, and through it to the text
			// button1 sends.
			this.listBox1.SelectedIndexChanged += new System.EventHandler( this.listBox1_SelectedIndexChanged );
			// 
			// isSyncAbilitatoCheckBox
			// 
			this.isSyncAbilitatoCheckBox.AutoSize = true;
			// The control is disabled, so it only displays the flag read in the constructor and
			// the user cannot toggle it.
			this.isSyncAbilitatoCheckBox.Enabled = false;
			this.isSyncAbilitatoCheckBox.Location = new System.Drawing.Point(575, 161);
			this.isSyncAbilitatoCheckBox.Name = "isSyncAbilitatoCheckBox";
			this.isSyncAbilitatoCheckBox.Size = new System.Drawing.Size(94, 17);
			this.isSyncAbilitatoCheckBox.TabIndex = 10;
			this.isSyncAbilitatoCheckBox.Text = "isSyncAbilitato";
			this.isSyncAbilitatoCheckBox.UseVisualStyleBackColor = true;
			this.isSyncAbilitatoCheckBox.CheckedChanged += new System.EventHandler( this.isSyncAbilitatoCheckBox_CheckedChanged );
			// 
			// prodottoRadioButton
			// 
			this.prodottoRadioButton.AutoSize = true;
			this.prodottoRadioButton.Location = new System.Drawing.Point(33, 161);
			this.prodottoRadioButton.Name = "prodottoRadioButton";
			this.prodottoRadioButton.Size = new System.Drawing.Size(65, 17);
			this.prodottoRadioButton.TabIndex = 11;
			this.prodottoRadioButton.TabStop = true;
			this.prodottoRadioButton.Text = "Prodotto";
			this.prodottoRadioButton.UseVisualStyleBackColor = true;
			this.prodottoRadioButton.CheckedChanged += new System.EventHandler( this.prodottoRadioButton_CheckedChanged );
			// 
			// isSyncCloudCheckBox
			// 
			this.isSyncCloudCheckBox.AutoSize = true;
			// This check box has no CheckedChanged handler. Toggling it changes only the box
			// itself and leaves SyncDati.Istance untouched.
			this.isSyncCloudCheckBox.Location = new System.Drawing.Point(575, 138);
			this.isSyncCloudCheckBox.Name = "isSyncCloudCheckBox";
			this.isSyncCloudCheckBox.Size = new System.Drawing.Size(84, 17);
			this.isSyncCloudCheckBox.TabIndex = 12;
			this.isSyncCloudCheckBox.Text = "isSyncCloud";
			this.isSyncCloudCheckBox.UseVisualStyleBackColor = true;
			// 
			// permessiRadioButton
			// 
			this.permessiRadioButton.AutoSize = true;
			this.permessiRadioButton.Location = new System.Drawing.Point(33, 192);
			this.permessiRadioButton.Name = "permessiRadioButton";
			this.permessiRadioButton.Size = new System.Drawing.Size(67, 17);
			this.permessiRadioButton.TabIndex = 13;
			this.permessiRadioButton.TabStop = true;
			this.permessiRadioButton.Text = "Permessi";
			this.permessiRadioButton.UseVisualStyleBackColor = true;
			this.permessiRadioButton.CheckedChanged += new System.EventHandler( this.permessiRadioButton_CheckedChanged );
			// 
			// operatoriRadioButton
			// 
			this.operatoriRadioButton.AutoSize = true;
			this.operatoriRadioButton.Location = new System.Drawing.Point(33, 230);
			this.operatoriRadioButton.Name = "operatoriRadioButton";
			this.operatoriRadioButton.Size = new System.Drawing.Size(68, 17);
			this.operatoriRadioButton.TabIndex = 14;
			this.operatoriRadioButton.TabStop = true;
			this.operatoriRadioButton.Text = "Operatori";
			this.operatoriRadioButton.UseVisualStyleBackColor = true;
			this.operatoriRadioButton.CheckedChanged += new System.EventHandler( this.operatoriRadioButton_CheckedChanged );
			// 
			// testSync
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(761, 423);
			// Adding every radio button to the same parent collection is what makes them mutually
			// exclusive, which button1_Click relies on to act on one category per click.
			this.Controls.Add(this.operatoriRadioButton);
			this.Controls.Add(this.permessiRadioButton);
			this.Controls.Add(this.isSyncCloudCheckBox);
			this.Controls.Add(this.prodottoRadioButton);
			this.Controls.Add(this.isSyncAbilitatoCheckBox);
			this.Controls.Add(this.listBox1);
			this.Controls.Add(this.effRadioButton);
			this.Controls.Add(this.vbRadioButton);
			this.Controls.Add(this.morfologicaSadioButton);
			this.Controls.Add(this.pagamentoRadioButton);
			this.Controls.Add(this.textBox2);
			this.Controls.Add(this.idTextBox);
			this.Controls.Add(this.button1);
			this.Name = "testSync";
			this.Text = "testSync";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// These control fields are null until InitializeComponent assigns them, which is why the
		/// constructor calls it before touching any control.
		/// </summary>
		System.Windows.Forms.Button button1;
		System.Windows.Forms.TextBox idTextBox;
		System.Windows.Forms.TextBox textBox2;
		System.Windows.Forms.RadioButton pagamentoRadioButton;
		System.Windows.Forms.RadioButton morfologicaSadioButton;
		System.Windows.Forms.RadioButton vbRadioButton;
		System.Windows.Forms.RadioButton effRadioButton;
		System.Windows.Forms.ListBox listBox1;
		System.Windows.Forms.CheckBox isSyncAbilitatoCheckBox;
		System.Windows.Forms.RadioButton prodottoRadioButton;
		System.Windows.Forms.CheckBox isSyncCloudCheckBox;
		System.Windows.Forms.RadioButton permessiRadioButton;
		System.Windows.Forms.RadioButton operatoriRadioButton;
	}
}
