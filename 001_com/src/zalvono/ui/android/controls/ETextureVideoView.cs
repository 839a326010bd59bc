/*
 * Plays a video through MediaPlayer onto a TextureView and uses a transform matrix to fit, crop or
 * stretch it inside the view. Playback needs three things that can arrive in any order: a data
 * source, an asynchronous prepare that finishes in OnPrepared, and a surface delivered to
 * OnSurfaceTextureAvailable. play() records the request in mIsPlayCalled and returns until all
 * three hold. Both callbacks call play() again, so whichever arrives last starts the video. A
 * State field tracks play, pause, stop and end, so repeated calls are ignored or turned into a
 * resume or restart. An optional listener is told when the video is prepared and when it ends.
 */
using Android.Content;
using Android.Graphics;
using Android.Media;
using Android.Net;
using Android.Util;
using Android.Views;
using Java.IO;
using System;
using System.Collections.Generic;

namespace com.zalvono.ui.android.controls
{
    public class ETextureVideoView : TextureView, TextureView.ISurfaceTextureListener, MediaPlayer.IOnVideoSizeChangedListener, MediaPlayer.IOnCompletionListener, MediaPlayer.IOnPreparedListener
    {
        /// <summary>
        /// Shared by every instance. When it is false, log() drops its messages, but exceptions
        /// caught in setDataSource and prepare are still logged.
        /// </summary>
        public static bool LOG_ON = true;
        private static string TAG = "com.zalvono.ui.android.controls.TextureVideoView";

        MediaPlayer mMediaPlayer;
        /// <summary>
        /// These stay zero until the first OnVideoSizeChanged. That callback is the only caller of
        /// updateTextureViewSize, so no scaling happens before real sizes are known.
        /// </summary>
        float mVideoHeight;
        float mVideoWidth;

        /// <summary>
        /// mIsDataSourceSet, mIsVideoPrepared and mIsViewAvailable are the three preconditions
        /// play() checks. mIsPlayCalled remembers a play request that has to wait for them.
        /// </summary>
        private bool mIsDataSourceSet;
        private bool mIsViewAvailable;
        private bool mIsVideoPrepared;
        private bool mIsPlayCalled;

        private com.zalvono.ui.Widgets.enumAlignmentType mAlignmentType;
        private com.zalvono.ui.Widgets.enumScaleType mScaleType = com.zalvono.ui.Widgets.enumScaleType.NONE;

        /// <summary>
        /// Starts at UNINITIALIZED, the enum's zero value, which play() treats as a first start.
        /// </summary>
        private State mState;

        public enum State
        {
            UNINITIALIZED,
            PLAY,
            STOP,
            PAUSE,
            END

        }

        public ETextureVideoView(Context context)
            : base(context)
        {
            // Loop is set before initView, so it is already true when the first play() copies it
            // into the player.
            Loop = true;
            initView();
        }

        public ETextureVideoView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            Loop = true;
            initView();
        }

        public ETextureVideoView(Context context, IAttributeSet attrs, int defStyle)
            : base(context, attrs, defStyle)
        {
            Loop = true;
            initView();
        }

        private void initView()
        {
            initPlayer();
            // Registering this view as its own listener is what delivers the surface to
            // OnSurfaceTextureAvailable.
            SurfaceTextureListener = this;
        }

        /// <summary>
        /// Both setters only store the value. It takes effect the next time OnVideoSizeChanged
        /// rescales the texture.
        /// </summary>
        public void SetAlignmentType(com.zalvono.ui.Widgets.enumAlignmentType alignmentType)
        {
            mAlignmentType = alignmentType;
        }

        public void SetScaleType(com.zalvono.ui.Widgets.enumScaleType scaleType)
        {
            mScaleType = scaleType;
        }

        public bool Loop { get; set; }

        private void updateTextureViewSize()
        {
            float viewWidth = Width;
            float viewHeight = Height;

            // A TextureView stretches its content to the view's bounds, so these ratios show how
            // far each axis was stretched. A 1080x1920 view showing 1920x1080 video gives wRatio
            // 0.5625 and hRatio about 1.778.
            float wRatio = viewWidth / mVideoWidth;
            float hRatio = viewHeight / mVideoHeight;

            PointF ratio;

            switch (mScaleType)
            {
                case com.zalvono.ui.Widgets.enumScaleType.CROP:
                    ratio = ScaleForCrop(wRatio, hRatio);
                    break;
                case com.zalvono.ui.Widgets.enumScaleType.FIT:
                    ratio = ScaleForFit(wRatio, hRatio);
                    break;
                case com.zalvono.ui.Widgets.enumScaleType.INTELLICROP:
                    // Crops only when both ratios are strictly between 0.7 and 1.3, meaning the
                    // video is close to the view's size; otherwise it fits. A 1000x1000 view with
                    // 900x1100 video gives 1.111 and 0.909, so it crops.
                    if (wRatio > 0.7f && wRatio < 1.3f && hRatio > 0.7f && hRatio < 1.3f)
                    {
                        ratio = ScaleForCrop(wRatio, hRatio);
                    }
                    else
                    {
                        ratio = ScaleForFit(wRatio, hRatio);
                    }                      
                    break;
                case com.zalvono.ui.Widgets.enumScaleType.ADAPT:
                case com.zalvono.ui.Widgets.enumScaleType.NONE:
                default:
                    // An identity scale leaves the video stretched to fill the view, ignoring its
                    // aspect ratio.
                    ratio = new PointF(1, 1);
                    break;
            }

            int px, py;

            // The pivot is the point that stays fixed while scaling. START keeps the top-left
            // corner, END the bottom-right corner, and CENTER or any other value the middle.
            switch (mAlignmentType)
            {
                case com.zalvono.ui.Widgets.enumAlignmentType.START:
                    px = 0;
                    py = 0;
                    break;
                case com.zalvono.ui.Widgets.enumAlignmentType.END:
                    px = (int)viewWidth;
                    py = (int)viewHeight;
                    break;
                case com.zalvono.ui.Widgets.enumAlignmentType.CENTER:
                default:
                    px = (int)(viewWidth / 2);
                    py = (int)(viewHeight / 2);
                    break;
            }
         
            Matrix matrix = new Matrix();
            matrix.SetScale(ratio.X, ratio.Y, px, py);

            SetTransform(matrix);
        }

        private PointF ScaleForFit(float wRatio, float hRatio)
        {
            float sx = 1;
            float sy = 1;

            // Shrinks the more-stretched axis so the aspect ratio is restored inside the view.
            // With ratios 0.5625 and 1.778, sy is about 0.316, turning the 1920 px height into
            // 607.5 px, which is 16:9 at 1080 wide.
            if (wRatio > hRatio)
            {
                sx = (1f / wRatio) * hRatio;
            }
            else
            {
                sy = (1f / hRatio) * wRatio;
            }

            return new PointF(sx, sy);
        }

        private PointF ScaleForCrop(float wRatio, float hRatio)
        {
            float sx = 1;
            float sy = 1;

            // Enlarges the less-stretched axis until the video covers the view. With ratios 0.5625
            // and 1.778, sx is about 3.16, so the width overflows to about 3413 px and the sides
            // are cut off.
            if (wRatio > hRatio)
            {
                sy = (1f / hRatio) * wRatio;
            }
            else
            {
                sx = (1f / wRatio) * hRatio;
            }

            return new PointF(sx, sy);
        }

        private void initPlayer()
        {
            // The player is created once. Later calls reset it instead, so one view reuses one
            // MediaPlayer across data sources.
            if (mMediaPlayer == null)
            {
                mMediaPlayer = new MediaPlayer();
            }
            else
            {
                ResetPlayer();
            }
        }

        private void ResetPlayer()
        {
            // Reset returns the player to its idle state, so the prepared and play-requested flags
            // and the state are cleared to match. mIsDataSourceSet is left as it is.
            mMediaPlayer.Reset();
            mIsVideoPrepared = false;
            mIsPlayCalled = false;
            mState = State.UNINITIALIZED;
        }

        public void setDataSource(string path)
        {
            initPlayer();

            try
            {
                Dictionary<string, string> headers = new Dictionary<string, string>();
                // Asks servers not to answer from a cache when the path is fetched over the
                // network.
                headers.Add("Cache-control", "no-cache");

                mMediaPlayer.SetDataSource(Context, Android.Net.Uri.Parse(path), headers);
                mIsDataSourceSet = true;
                prepare();
            }
            catch (Exception e)
            {
                // Errors are logged and swallowed. mIsDataSourceSet is not set by this attempt and
                // prepare() is not called.
                Log.Debug(TAG, e.Message);
            }
        }

        public void setDataSource(Context context, Android.Net.Uri uri)
        {
            initPlayer();

            try
            {
                mMediaPlayer.SetDataSource(context, uri);
                mIsDataSourceSet = true;
                prepare();
            }
            catch (Exception e)
            {
                Log.Debug(TAG, e.Message);
            }
        }

        private void prepare()
        {
            try
            {
                // Registers the size and completion callbacks, then starts asynchronous
                // preparation that reports through OnPrepared.
                mMediaPlayer.SetOnVideoSizeChangedListener(this);
                mMediaPlayer.SetOnCompletionListener(this);

                mMediaPlayer.PrepareAsync();
                mMediaPlayer.SetOnPreparedListener(this);
            }
            catch (Exception e)
            {
                Log.Debug(TAG, e.ToString());
            }
        }

        public void play()
        {
            if (!mIsDataSourceSet)
            {
                log("play() was called but data source was not set.");
                return;
            }

            // The request is recorded before the readiness checks so OnPrepared or
            // OnSurfaceTextureAvailable can start playback later. It is not recorded when there is
            // no data source.
            mIsPlayCalled = true;

            if (!mIsVideoPrepared)
            {
                log("play() was called but video is not prepared yet, waiting.");
                return;
            }

            if (!mIsViewAvailable)
            {
                log("play() was called but view is not available yet, waiting.");
                return;
            }

            if (mState == State.PLAY)
            {
                log("play() was called but video is already playing.");
                return;
            }

            if (mState == State.PAUSE)
            {
                log("play() was called but video is paused, resuming.");
                mState = State.PLAY;
                mMediaPlayer.Start();
                return;
            }

            // Both END and STOP rewind to 0 and start again. Stop only rewinds when the video was
            // actually playing, so this seek covers the case of stopping while paused.
            if (mState == State.END || mState == State.STOP)
            {
                log("play() was called but video already ended, starting over.");
                mState = State.PLAY;
                mMediaPlayer.SeekTo(0);
                mMediaPlayer.Start();
                return;
            }

            mState = State.PLAY;
            // Looping is copied into the player only on the first start. Later changes go through
            // setLooping.
            mMediaPlayer.Looping = Loop;
            mMediaPlayer.Start();
        }

        public void pause()
        {
            if (mState == State.PAUSE)
            {
                log("pause() was called but video already paused.");
                return;
            }

            if (mState == State.STOP)
            {
                log("pause() was called but video already stopped.");
                return;
            }


            if (mState == State.END)
            {
                log("pause() was called but video already ended.");
                return;
            }

            // The state becomes PAUSE even if nothing is playing yet. The player is only told to
            // pause when it is actually playing.
            mState = State.PAUSE;

            if (mMediaPlayer.IsPlaying)
            {
                mMediaPlayer.Pause();
            }

        }

        public void stop()
        {
            if (mState == State.STOP)
            {
                log("stop() was called but video already stopped.");
                return;
            }

            if (mState == State.END)
            {
                log("stop() was called but video already ended.");
                return;
            }

            mState = State.STOP;

            // Rewinding happens only when the video was playing at the time of the call.
            if (mMediaPlayer.IsPlaying)
            {
                mMediaPlayer.Pause();
                mMediaPlayer.SeekTo(0);
            }

        }

        public void setLooping(bool looping)
        {
            // Updates the stored flag and the player together, so the change applies at once and
            // also on a later first start.
            Loop = looping;
            mMediaPlayer.Looping = looping;
        }

        public void seekTo(int milliseconds)
        {
            mMediaPlayer.SeekTo(milliseconds);
        }

        public int getDuration()
        {
            return mMediaPlayer.Duration;
        }

        public int CurrentPosition()
        {
            return mMediaPlayer.CurrentPosition;
        }

        public void Release()
        {
            // The player is stopped, reset, released and disposed, but the field still refers to
            // it. No other method of this view should be called after Release.
            if (mMediaPlayer != null)
            {
                mMediaPlayer.Stop();
                mMediaPlayer.Reset();
                mMediaPlayer.Release();
                mMediaPlayer.Dispose();
            }
        }

        private static void log(string message)
        {
            if (LOG_ON)
            {
                Log.Debug(TAG, message);
            }
        }

        MediaPlayerListener mListener;

        public void SetListener(MediaPlayerListener listener)
        {
            mListener = listener;
        }

        //SurfaceTextureListener
        public void OnSurfaceTextureAvailable(Android.Graphics.SurfaceTexture surfaceTexture, int width, int height)
        {
            // Wraps the texture in a Surface for the player to draw into. If play() was already
            // requested and preparation is done, playback starts now.
            Surface surface = new Surface(surfaceTexture);
            mMediaPlayer.SetSurface(surface);
            mIsViewAvailable = true;

            if (mIsDataSourceSet && mIsPlayCalled && mIsVideoPrepared)
            {
                log("View is available and play() was called.");
                play();
            }
        }

        public bool OnSurfaceTextureDestroyed(Android.Graphics.SurfaceTexture surface)
        {
            // Returning true tells the TextureView to release the SurfaceTexture itself once it is
            // destroyed.
            return true;
        }

        public void OnSurfaceTextureSizeChanged(Android.Graphics.SurfaceTexture surface, int width, int height)
        {

        }

        public void OnSurfaceTextureUpdated(Android.Graphics.SurfaceTexture surface)
        {

        }

        //MediaPlayer.IOnVideoSizeChangedListener
        public void OnVideoSizeChanged(MediaPlayer mp, int width, int height)
        {
            // Records the video's real size and recomputes the transform for the current scale and
            // alignment types.
            mVideoWidth = width;
            mVideoHeight = height;
            updateTextureViewSize();
        }

        //MediaPlayer.IOnCompletionListener
        public void OnCompletion(MediaPlayer mp)
        {
            // Marks the video as ended so the next play() rewinds to the start, then notifies the
            // listener if one is set.
            mState = State.END;
            log("Video has ended.");

            if (mListener != null)
            {
                mListener.onVideoEnd();
            }
        }

        //MediaPlayer.IOnPreparedListener
        public void OnPrepared(MediaPlayer mp)
        {
            // Marks preparation done and starts playback if play() is waiting and the surface is
            // ready. The listener is notified after that attempt.
            mIsVideoPrepared = true;

            if (mIsPlayCalled && mIsViewAvailable)
            {
                log("Player is prepared and play() was called.");
                play();
            }

            if (mListener != null)
            {
                mListener.onVideoPrepared();
            }
        }
    }
}
