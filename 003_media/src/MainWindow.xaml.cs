/*
 * Plays one video file in two ways. A media element is driven by play and pause buttons and by
 * speed, volume and time sliders. A separate MediaPlayer's frames are shown as an image once its
 * file opens. Window load sets the element's source, and its MediaOpened handler sizes the time
 * slider and applies the current volume and speed.
 */
namespace media
{
    using System;
    using System.Windows;
    using System.Windows.Media;

    /// <summary>
    /// MainWindow
    /// </summary>
    public partial class MainWindow : System.Windows.Window
    {
        /// <summary>
        /// MainWindow
        /// </summary>
        public MainWindow()
        {
            this.InitializeComponent();
        }

        private void Window_Loaded(System.Object sender, System.Windows.RoutedEventArgs e)
        {
            mediaElementVideo.Source = new System.Uri("c:\\mytemp\\gko.mp4", System.UriKind.Absolute);
        }

        private void buttonPlay_Click(System.Object sender, System.Windows.RoutedEventArgs e)
        {
            mediaElementVideo.Play();
        }

        private void buttonPause_Click(System.Object sender, System.Windows.RoutedEventArgs e)
        {
            mediaElementVideo.Pause();
        }

        /// <summary>
        /// Kept in a field so the next click can close the previous player.
        /// </summary>
        private System.Windows.Media.MediaPlayer player;

        private void buttonMediaplayer_Click(System.Object sender, System.Windows.RoutedEventArgs e)
        {
            // Close the player of an earlier click, so it stops playing and lets go of the file.
            if (player != null)
                player.Close();
            player = new System.Windows.Media.MediaPlayer();
            // The handler is attached before Open so it is in place when the media finishes
            // opening.
            player.MediaOpened += new System.EventHandler(player_MediaOpened);
            player.Open(new System.Uri("c:\\mytemp\\gko.mp4", System.UriKind.Absolute));
        }

        private void player_MediaOpened(object sender, System.EventArgs e)
        {
            System.Windows.Media.MediaPlayer player = (System.Windows.Media.MediaPlayer)sender;
            System.Windows.Media.VideoDrawing videoDrawing = new System.Windows.Media.VideoDrawing();
            // The video's size is only known once the media has opened, so the rectangle is built
            // here; a 1280x720 video gives Rect(0, 0, 1280, 720).
            videoDrawing.Rect = new System.Windows.Rect(0, 0, player.NaturalVideoWidth, player.NaturalVideoHeight);
            videoDrawing.Player = player;
            player.Play();
            System.Windows.Media.DrawingImage drawingImage = new System.Windows.Media.DrawingImage(videoDrawing);
            drawingImage.Freeze();
            video.Source = drawingImage;
        }

        private void mediaElementVideo_MediaOpened(System.Object sender, System.Windows.RoutedEventArgs e)
        {
            // The slider range is in milliseconds, so a 90-second clip gives a maximum of 90000.
            time.Maximum = mediaElementVideo.NaturalDuration.TimeSpan.TotalMilliseconds;
            mediaElementVideo.Volume = volume.Value;
            mediaElementVideo.SpeedRatio = speed.Value;
        }

        private void speed_ValueChanged(object sender, System.Windows.RoutedPropertyChangedEventArgs<double> e)
        {
            // ValueChanged can fire while the window's elements are still being created, before
            // mediaElementVideo is set.
            if (mediaElementVideo != null)
                mediaElementVideo.SpeedRatio = speed.Value;
        }

        private void volume_ValueChanged(object sender, System.Windows.RoutedPropertyChangedEventArgs<double> e)
        {
            if (mediaElementVideo != null)
                mediaElementVideo.Volume = volume.Value;
        }

        private void time_ValueChanged(object sender, System.Windows.RoutedPropertyChangedEventArgs<double> e)
        {
            // The value is in milliseconds, matching the slider's range set when the media opens.
            int milliseconds = (int)time.Value;
            // The cast truncates, so a slider value of 12345.6 seeks to 12345 ms.
            mediaElementVideo.Position = new TimeSpan(0, 0, 0, 0, milliseconds);
        }
    }
}
