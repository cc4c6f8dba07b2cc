/*
 * Keeps five color strings across runs: the window loads a Colors object from colors.dat when that
 * file exists, binds it as the DataContext, and writes it back with DataContractSerializer when
 * the window closes. Each Colors setter raises PropertyChanged so bound controls refresh.
 */
using System;
using System.Windows;
using System.Runtime.Serialization;
using System.Windows.Media;
using System.Windows.Media.Effects;
using System.ComponentModel;
using System.IO;


namespace ColorTesting
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        Colors c;
        public MainWindow()
        {
            InitializeComponent();

            c = new Colors();
            if (File.Exists("colors.dat"))
                Deser();
            // Assigned after Deser so bindings attach to the loaded object, not the discarded
            // default one.
            this.DataContext = c;
        }

        private void Window_Closed(object sender, EventArgs e)
        {
            DataContractSerializer formatter = new DataContractSerializer(typeof(Colors));

            // FileMode.Create truncates any existing file, so each close replaces the saved
            // values.
            using (Stream output = new FileStream("colors.dat",
                           FileMode.Create, FileAccess.Write, FileShare.None))
            {
                formatter.WriteObject(output, c);
            }
        }

        private void Deser()
        {
            DataContractSerializer formatter = new DataContractSerializer(typeof(Colors));

            using (Stream input = new FileStream("colors.dat",
                           FileMode.Open, FileAccess.Read, FileShare.None))
            {
                // The serializer fills the five string fields from the file instead of running the
                // field initializers.
                c = (Colors)formatter.ReadObject(input);
            }
        }
    }

    [Serializable]
    public class Colors : INotifyPropertyChanged
    {

        /// <summary>
        /// Without data-contract attributes, DataContractSerializer writes a [Serializable] type's
        /// fields, so this keeps the event's handlers out of colors.dat.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        string first = "#11AA00";
        string second = "#111111";
        string third = "#111111";
        string forth = "#111111";
        string fith = "#111111";

        public string First {
            get { return first; }
            set { first = value; onPropertyChanged("First"); }
        }
        public string Second
        {
            get { return second; }
            set { second = value; onPropertyChanged("Second"); }
        }
        public string Third
        {
            get { return third; }
            set { third = value; onPropertyChanged("Third"); }
        }
        public string Forth
        {
            get { return forth; }
            set { forth = value; onPropertyChanged("Forth"); }
        }
        public string Fith
        {
            get { return fith; }
            set { fith = value; onPropertyChanged("Fith"); }
        }

        public void onPropertyChanged(string property)
        {
            // The local copy keeps the null check and the call on the same delegate.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(property));
        }

    }
}
