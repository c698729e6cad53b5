using System;
using System.Drawing;
using System.Windows.Forms;

namespace ElevenGUI
{
    /// <summary>
    /// Ventana principal: solo contiene el menú lateral UCMenuGEN.
    /// </summary>
    public class FrmPrincipal : Form
    {
        #region Constructor
        public FrmPrincipal()
        {
            InitializeComponent();
        }
        #endregion

        #region Diseñador
        private UCMenuGEN ucMenu;

        private void InitializeComponent()
        {
            this.ucMenu = new UCMenuGEN();
            this.SuspendLayout();
            // 
            // ucMenu
            // 
            this.ucMenu.Dock = DockStyle.Left;
            this.ucMenu.Name = "ucMenu";
            this.ucMenu.TabIndex = 0;
            // 
            // FrmPrincipal
            // 
            this.ClientSize = new Size(900, 711);
            this.Controls.Add(this.ucMenu);
            this.Name = "FrmPrincipal";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Eleven";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
