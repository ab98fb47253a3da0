using System;
using System.Windows;
using System.Windows.Media.Animation;
using Microsoft.Win32;


namespace timeline
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
        }

        void Element_MediaOpened(object sender, EventArgs e)
        {
            // Maximum is in milliseconds so it matches the units MediaTimeChanged writes to Value.
            // NaturalDuration.TimeSpan throws if the clip reports no fixed length.
            timelineSlider.Maximum = myMediaElement.NaturalDuration.TimeSpan.TotalMilliseconds;
        }

        private void MediaTimeChanged(object sender, EventArgs e)
        {
            // Runs on each clock tick of the MediaTimeline, moving the slider to the current
            // position.
            timelineSlider.Value = myMediaElement.Position.TotalMilliseconds;
        }
      

        /// <summary>
        /// Begin is called with isControllable true and this window as owner. Pause, Resume and
        /// Stop must pass the same owner to reach it.
        /// </summary>
        private void PlayButton_Click(object sender, RoutedEventArgs e)
        {
            // Control the BeginStoryboard in code that began the animation.
            this.myBegin.Storyboard.Begin(this, true);
        }

        private void PauseButton_Click(object sender, RoutedEventArgs e)
        {
            // Control the BeginStoryboard in code that began the animation.
            this.myBegin.Storyboard.Pause(this);
        }

        private void ResumeButton_Click(object sender, RoutedEventArgs e)
        {
            // Control the BeginStoryboard in code that began the animation.
            this.myBegin.Storyboard.Resume(this);
        }

        private void StopButton_Click(object sender, RoutedEventArgs e)
        {
            // Control the BeginStoryboard in code that began the animation.
            this.myBegin.Storyboard.Stop(this);
        }
    }
}
