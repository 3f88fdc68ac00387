/*
 * Debounces focus changes across a group of controls. LostFocus starts a one-shot 80 ms timer, and
 * a GotFocus call stops it, so ContextLostFocus is raised only if no GotFocus arrives before the
 * timer elapses. System.Timers.Timer raises Elapsed on a thread-pool thread, so when a Dispatcher
 * or UIElement is supplied, the event is posted through that dispatcher. Without one, the event is
 * raised directly on the timer's thread. GotFocus also clears allowSwitchToView, and a 100 ms
 * one-shot timer sets it back.
 */
using System;
using System.Windows;
using System.Windows.Threading;
using System.Timers;

namespace SableEbnfConverterUi.SableModelControls
{
    class FocusTracker
    {
        Timer switchToViewEnableTimer,
              lostFocusTimer;
        bool allowSwitchToView = true;

        public event EventHandler ContextLostFocus;

        public FocusTracker()
        {
            switchToViewEnableTimer = new Timer( 100 );
            lostFocusTimer = new Timer( 80 );

            // AutoReset false makes each Start fire Elapsed once rather than repeatedly.
            switchToViewEnableTimer.AutoReset = false;
            lostFocusTimer.AutoReset = false;

            switchToViewEnableTimer.Elapsed += new ElapsedEventHandler( switchToViewEnableTimer_Elapsed );
            lostFocusTimer.Elapsed += new ElapsedEventHandler( lostFocusTimer_Elapsed );
        }

        void lostFocusTimer_Elapsed( object sender, ElapsedEventArgs e )
        {
            if ( ContextLostFocus != null )
            {
                if ( _dispatcher == null )
                    ContextLostFocus( this, new EventArgs() );
                else
                    _dispatcher.BeginInvoke( ContextLostFocus, this, new EventArgs() );
            }
        }

        void switchToViewEnableTimer_Elapsed( object sender, ElapsedEventArgs e )
        {
            allowSwitchToView = true;
        }

        public void LostFocus( object sender, RoutedEventArgs e )
        {
            LostFocus();
        }

        public void GotFocus( object sender, RoutedEventArgs e )
        {
            GotFocus();
        }

        public void LostFocus()
        {
            lostFocusTimer.Start();
        }

        public void GotFocus()
        {
            allowSwitchToView = false;
            lostFocusTimer.Stop();
            switchToViewEnableTimer.Start();
        }

        /// <summary>
        /// Null when the parameterless constructor was used, in which case ContextLostFocus is
        /// raised directly on the timer thread.
        /// </summary>
        Dispatcher _dispatcher;

        public FocusTracker( Dispatcher targetDispatcher ) : this()
        {
            _dispatcher = targetDispatcher;
        }

        public FocusTracker( UIElement owner )
            : this( owner.Dispatcher )
        { }
    }
}
