/*
 * Holds a help dialog plus small data classes used elsewhere in the program. The dialog closes
 * with a true result from OK and false from Cancel, and the caller reads that result after it
 * closes. The getTargetSeries and readresultIndex classes are mutable bags of values behind
 * get/set properties. BackgroundSearchWithFailover keeps an IHISCentralSearcher that callers
 * assign through its property.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace map1
{
    public partial class help_selectkeywords : ChildWindow
    {
        public help_selectkeywords()
        {
            InitializeComponent();
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // On a ChildWindow, assigning DialogResult also closes the window, so no separate
            // Close call is needed; code handling the Closed event sees true here.
            this.DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            // False marks a cancel, so the caller can tell this apart from OK after the window
            // closes.
            this.DialogResult = false;
        }
    }

    public class getTargetSeries
    {

        /// <summary>
        /// This flag starts false, because that is the bool default, until a caller sets it.
        /// </summary>
        private bool _Val;
        private string _Server;
        private string _Site_Code;
        private string _Var_Code;
        private string _Value_Count;
        private string _Site_Name;

        public bool Val
        {
            get { return this._Val; }
            set { this._Val = value; }
        }

        public string Server
        {
            get { return this._Server; }
            set { this._Server = value; }
        }

        public string Site_Code
        {
            get { return this._Site_Code; }
            set { this._Site_Code = value; }
        }

        public string Var_Code
        {
            get { return this._Var_Code; }
            set { this._Var_Code = value; }
        }

        /// <summary>
        /// The count is a string, not a number, so comparing or summing counts needs parsing first.
        /// </summary>
        public string Value_Count
        {
            get { return this._Value_Count; }
            set { this._Value_Count = value; }
        }

        public string Site_Name
        {
            get { return this._Site_Name; }
            set { this._Site_Name = value; }
        }
    }

   public class BackgroundSearchWithFailover
    {
        /// <summary>
        /// The searcher starts null and is only set through the Searcher property, so it must be
        /// assigned before any code uses it.
        /// </summary>
        private IHISCentralSearcher _Searcher;

        #region Properties

        public IHISCentralSearcher Searcher
        {
            get { return this._Searcher; }
            set { this._Searcher = value; }
        }
        #endregion

        public void HISCentralSearchWithFailover(DoWorkEventArgs e, IList<string> endpoints, System.ComponentModel.BackgroundWorker bgWorker)
        {
        }

    }
    /// <summary>
    /// Four string fields, all null until set, with no checks on how they relate to each other.
    /// </summary>
    public class readresultIndex
    {
        private string _Network_Code;
        private string _Site_Code;
        private string _Var_Name;
        private string _Site_Name;

        public string Network_Code
        {
            get { return this._Network_Code; }
            set { this._Network_Code = value; }
        }

        public string Site_Code
        {
            get { return this._Site_Code; }
            set { this._Site_Code = value; }
        }

        public string Var_Name
        {
            get { return this._Var_Name; }
            set { this._Var_Name = value; }
        }

        public string Site_Name
        {
            get { return this._Site_Name; }
            set { this._Site_Name = value; }
        }
    }
}
