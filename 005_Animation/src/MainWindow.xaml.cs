/*
 * Starts two endless animations on elements from the window's markup: a colour swinging between
 * red and blue on vari, and a full turn every four seconds on rotate.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;

namespace Animation
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            // Loads the markup first, so vari and rotate exist before they are animated.
            InitializeComponent();
            ColorAnimation colorAnimation = new ColorAnimation(Colors.Red, Colors.Blue, new Duration(TimeSpan.FromSeconds(2)));
            // Auto-reversal makes each cycle red to blue and back, taking 4 seconds.
            colorAnimation.AutoReverse = true;
            colorAnimation.RepeatBehavior = RepeatBehavior.Forever;
            vari.BeginAnimation(GradientStop.ColorProperty, colorAnimation);
            DoubleAnimation rotateAnimation = new DoubleAnimation(0, 360, new Duration(TimeSpan.FromSeconds(4)));
            rotateAnimation.RepeatBehavior = RepeatBehavior.Forever;
            rotate.BeginAnimation(RotateTransform.AngleProperty, rotateAnimation);
        }
    }
}
