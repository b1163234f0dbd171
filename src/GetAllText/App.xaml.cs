/*
 * Loads a text file picked in a dialog into TextD, then shows its line count in AllTextN and its
 * word count in AllText. It also saves TextD's contents to a picked file and opens that file with
 * Process.Start. The counts are recomputed on every text change.
 */
using System;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Win32;
using System.IO;

namespace GetAllText
{
    /// <summary>
    ///     Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
    }


    /// <summary>
    ///     Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
        }

        private void GotTextBtn_Click(object sender, RoutedEventArgs e)
        {
            OpenFileDialog openf = new OpenFileDialog { Filter = "*.txt; | *.txt;" };
            if (openf.ShowDialog() == true)
            {
                string text = File.ReadAllText(openf.FileName);
                // Splitting on '\n' counts lines, and text with no newline, even empty text,
                // counts as one line.
                string[] lines = text.Split('\n');
                AllTextN.Text = lines.Length.ToString();
                int words = 0;
                foreach (string line in lines)
                {
                    // Spaces and '\r' separate words and empty pieces are dropped, so "a b\r\nc"
                    // gives 2 lines and 3 words.
                    words += line.Split(new[] { ' ', '\r' }, StringSplitOptions.RemoveEmptyEntries).Length;
                }
                AllText.Text = words.ToString();
                TextD.Text = text;
            }
        }

        private void SaveTextBtn_Click(object sender, RoutedEventArgs e)
        {
            SaveFileDialog savef = new SaveFileDialog { Filter = "*.txt; | *.txt;" };
            if (savef.ShowDialog() == true)
            {
                File.Create(savef.FileName).Close();
                File.WriteAllText(savef.FileName, TextD.Text);
                // Opens the saved file with its associated program.
                Process.Start(savef.FileName);
            }
        }

        private void TextD_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Repeats the load-time counting on the box's current text.
            string text = TextD.Text;
            string[] lines = text.Split('\n');
            AllTextN.Text = lines.Length.ToString();
            int words = 0;
            foreach (string line in lines)
            {
                words += line.Split(new[] { ' ', '\r' }, StringSplitOptions.RemoveEmptyEntries).Length;
            }
            AllText.Text = words.ToString();
            TextD.Text = text;
        }
    }
}
