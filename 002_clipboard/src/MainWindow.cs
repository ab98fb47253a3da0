using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.IO;
namespace clipboard
{
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
        }

        private void CopyAsRtf_Click(object sender, RoutedEventArgs e)
        {
            // Select the content in the richTextBox
            System.Windows.Documents.FlowDocument flowDocument = richTextBoxClipboard.Document;
            // The range runs from ContentStart to ContentEnd, so the whole document is copied
            // whatever the user has selected.
            System.Windows.Documents.TextRange textRange = new System.Windows.Documents.TextRange(flowDocument.ContentStart, flowDocument.ContentEnd);
            // TextRange.Save writes RTF as bytes, so the stream is decoded back to a string here
            // because the clipboard gets the RTF as text rather than as the raw stream.
            using (MemoryStream rtfStream = new MemoryStream())
            {
                // Save the range to the stream as Rtf.
                textRange.Save(rtfStream, DataFormats.Rtf);

                // Place Rtf on clipboard.
                System.Windows.Clipboard.SetData(DataFormats.Rtf, Encoding.UTF8.GetString(rtfStream.ToArray()));
            }
        }

        private void Paste_Click(object sender, RoutedEventArgs e)
        {
            //Allows you to paste from the clipboard into the richTextbox
            this.richTextBoxClipboard.Paste();
        }

        private void Copy_Click(object sender, RoutedEventArgs e)
        {
            // Copies only the current selection, keeping its formatting, and with no selection
            // nothing new goes to the clipboard.
            this.richTextBoxClipboard.Copy();
        }
        //Accesses the input of the clipboard,
        //strips off the text formatting from the input,
        //and outputs text to the textblock
        private void Display_Click(object sender, RoutedEventArgs e)
        {
            //Get the data object currently held by the clipboard
            IDataObject memory = System.Windows.Clipboard.GetDataObject();

            // Make sure data is text
            if (memory.GetDataPresent(DataFormats.Text))
            {
                // Store data to textblock
                this.textBlockClipboard.Text = (string)memory.GetData(DataFormats.Text);
            }
            else  //If data isn't in the clipboard memory, just alert.
            {
                // Only the text format is checked, so a clipboard that holds just an image or
                // files ends up here too.
                this.textBlockClipboard.Text = "Could not retrieve data off the clipboard.";
            }
        }

        /// <summary>
        /// Unlike Display, this leaves the previous text in place when the clipboard holds no text.
        /// </summary>
        private void DisplayText_Click(object sender, RoutedEventArgs e)
        {
           // if clipboard contains text, display text to textblock
           if (System.Windows.Clipboard.ContainsText())
                this.textBlockClipboard.Text = (string)System.Windows.Clipboard.GetData(DataFormats.Text);
            //If there's no text data in the clipboard, nothing will be displayed.
        }
    }
}
