using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;

namespace Bradavan
{
    /// <summary>
    /// les proprietes du diashow
    /// </summary>
    public static class SlideShowProperties
    {
        #region Audio Test

        /// <summary>
        /// this function must be called first because it will not not overwrite your settings to the defaults-imagefile
        /// </summary>
        public static void SetupSlideShow()
        {
            // Resets every display setting to fixed values, so anything assigned earlier is lost.
            // Some values differ from the field initializers below: Stretched becomes true and
            // slideRandomEffects becomes false. Call it before applying saved settings.
            fullscreenMode = true;
            windowMode = false;
            windowModeWidth = 800;
            windowModeHeight = 600;

            automaticSleep = true;
            automaticSleepTime = 5000;
            automaticInput = false;
            startImageNumber = 1;
            Stretched = true;
            loopSlides = false;
            noRandomRepeat = false;
            closeAfterEnd = false;

            audioPath = "";

            slideRandomEffects = false;
            slideCustomEffects = true;

            if (slideRandomEffects)
            {
                //build randomdly generated trantitions
                Random random = new Random();
                int n;

                // Both branches write indexes 0..18, so slidesEffects must hold at least 19
                // entries. A shorter array assigned through the setter makes this throw
                // IndexOutOfRangeException.
                for (int I = 0; I < 19; I++)
                {
                    //get a random transition
                    n = random.Next(1, 19);
                    // Next(1, 19) excludes its upper bound, so entries fall in 1..18 and may
                    // repeat. The default branch instead fills 1..19 once each.
                    slidesEffects[I] = n;
                }
            }
            else
            {
                //set it to default order
                for (int I = 0; I < 19; I++)
                    slidesEffects[I] = I + 1;
            }

        }

        /// <summary>
        /// Static and shared by every caller. The setter swaps the whole list, so a reference taken
        /// earlier keeps pointing at the old list.
        /// </summary>
        private static List<Bitmap> _lstBitmaps = new List<Bitmap>();
        /// <summary>
        /// liste des bitmaps
        /// </summary>
        public static List<Bitmap> lstBitmaps
        {
            get { return _lstBitmaps; }
            set { _lstBitmaps = value; }
        }

        /// <summary>
        /// Separate static list with the same sharing rules; nothing here copies between it and
        /// lstBitmaps.
        /// </summary>
        private static List<Bitmap> _lstBitmapsBackup = new List<Bitmap>();
        /// <summary>
        /// liste des bitmaps
        /// </summary>
        public static List<Bitmap> lstBitmapsBackup
        {
            get { return _lstBitmapsBackup; }
            set { _lstBitmapsBackup = value; }
        }


        #endregion

        #region Display Setup

        #region Variables

        private static bool _automaticSleep = true;
        private static int _automaticSleepTime = 5000;
        private static bool _automaticInput = false;
        private static int _startImageNumber = 1;
        private static bool _Stretched = false;
        private static bool _loopSlides = false;
        private static bool _noRandomRepeat = false;
        private static bool _closeAfterEnd = false;
        /// <summary>
        /// fullscreenMode and windowMode are stored independently; nothing here keeps them mutually
        /// exclusive.
        /// </summary>
        private static bool _fullscreenMode = true;
        private static bool _windowMode = false;
        private static int _windowModeWidth = 800;
        private static int _windowModeHeight = 600;
        private static string _audioPath = "";
        private static bool _slideRandomEffects = true;
        private static bool _slideCustomEffects = false;
        /// <summary>
        /// Nineteen slots, one per transition position; SetupSlideShow fills them with effect
        /// numbers starting at 1.
        /// </summary>
        private static int[] _slidesEffects = new int[19];

        #endregion

        #region Accesseurs

        /// <summary>
        /// automatique de veille ?
        /// </summary>
        public static bool automaticSleep
        {
            get { return _automaticSleep; }
            set { _automaticSleep = value; }
        }

        /// <summary>
        /// temps de veille ?
        /// </summary>
        public static int automaticSleepTime
        {
            get { return _automaticSleepTime; }
            set { _automaticSleepTime = value; }
        }

        /// <summary>
        /// input automatique ?
        /// </summary>
        public static bool automaticInput
        {
            get { return _automaticInput; }
            set { _automaticInput = value; }
        }

        /// <summary>
        /// photo de depart ?
        /// </summary>
        public static int startImageNumber
        {
            get { return _startImageNumber; }
            set { _startImageNumber = value; }
        }

        /// <summary>
        /// extension des images dans la fenetre ?
        /// </summary>
        public static bool Stretched
        {
            get { return _Stretched; }
            set { _Stretched = value; }
        }

        /// <summary>
        /// recommencer l'affichage automatiquement ?
        /// </summary>
        public static bool loopSlides
        {
            get { return _loopSlides; }
            set { _loopSlides = value; }
        }

        /// <summary>
        /// eviter les repetitions aleatoires ?
        /// </summary>
        public static bool noRandomRepeat
        {
            get { return _noRandomRepeat; }
            set { _noRandomRepeat = value; }
        }

        /// <summary>
        /// fermer apres la derniere image ?
        /// </summary>
        public static bool closeAfterEnd
        {
            get { return _closeAfterEnd; }
            set { _closeAfterEnd = value; }
        }

        /// <summary>
        /// mode fullscreen ?
        /// </summary>
        public static bool fullscreenMode
        {
            get { return _fullscreenMode; }
            set { _fullscreenMode = value; }
        }

        /// <summary>
        ///  mode windows ?
        /// </summary>
        public static bool windowMode
        {
            get { return _windowMode; }
            set { _windowMode = value; }
        }

        /// <summary>
        /// largeur de la fenetre ?
        /// </summary>
        public static int windowModeWidth
        {
            get { return _windowModeWidth; }
            set { _windowModeWidth = value; }
        }

        /// <summary>
        /// hauteur de la fenetre ?
        /// </summary>
        public static int windowModeHeight
        {
            get { return _windowModeHeight; }
            set { _windowModeHeight = value; }
        }

        /// <summary>
        /// le path audio ?
        /// </summary>
        public static string audioPath
        {
            get { return _audioPath; }
            set { _audioPath = value; }
        }

        /// <summary>
        /// effets aleatoires ?
        /// </summary>
        public static bool slideRandomEffects
        {
            get { return _slideRandomEffects; }
            set { _slideRandomEffects = value; }
        }

        /// <summary>
        /// effets personnalises ?
        /// </summary>
        public static bool slideCustomEffects
        {
            get { return _slideCustomEffects; }
            set { _slideCustomEffects = value; }
        }

        /// <summary>
        /// les effets
        /// </summary>
        public static int[] slidesEffects
        {
            get { return _slidesEffects; }
            set { _slidesEffects = value; }
        }

        #endregion 

        #endregion
    }
}
