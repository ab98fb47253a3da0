/*
 * Plays a video in the window's media element once the window has loaded, driving playback through
 * a timeline clock instead of the element's own play methods.
 */
namespace clock
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media;

    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            MediaTimeline mediaTimeline = new MediaTimeline(new Uri("c:\\mytemp\\kaamos2010.avi", UriKind.Absolute));
            // The five-second duration ends playback after five seconds, even if the file runs
            // longer.
            mediaTimeline.Duration = new Duration(new TimeSpan(0,0,5));
            // With a clock assigned, the element is controlled through that clock's controller, as
            // the next line does.
            mediaElementVideo.Clock = mediaTimeline.CreateClock();
            mediaElementVideo.Clock.Controller.Begin();
        }

        private void mediaElementVideo_MediaOpened(object sender, RoutedEventArgs e)
        {

        }

        private void mediaElementVideo_MediaFailed(object sender, ExceptionRoutedEventArgs e)
        {

        }
    }
}
