using System;
using System.Linq;

namespace com.zalvono.ui.android.controls.Services
{
    /// <summary>
    /// Constant-velocity Kalman filter for one coordinate. State is [position, velocity];
    /// covariance P is 2x2 stored as a, b (row 1) and c, d (row 2).
    /// </summary>
    class Tracker1D
    {
        // transition matrix
        private double mt, mt2, mt2d2, mt3d2, mt4d4;

        // transition covariance (Q)
        private double mQa, mQb, mQc, mQd;

        // state vector
        private double mXa, mXb;

        // state covariance
        private double mPa, mPb, mPc, mPd;

        /// <summary>
        /// Initializes a new tracker with default position and velocity. The values are
        /// set using the setState method.
        /// </summary>
        /// <param name="timeStep">The timestep in seconds between predictions.</param>
        /// <param name="processNoise">The process noise for the position in units / second / second.
        ///                            e.g. if the units are meters a process noise of 1 means that we expect
        ///                            a constant acceleration of one meter per second per second. If the
        ///                            acceleration changes more than this we won't notice it right away.
        ///                            If the acceleration changes less than this then the data from the
        ///                            sensor will make us less certain about our posiiton.</param>
        public Tracker1D(double timeStep, double processNoise)
        {
            // x = 0
            // v = 0

            // constant velocity model
            // x' = x + vt + (at^2)/2
            // v' = v + at

            // transition matrix
            // [1 t]
            // [0 1]

            // so
            // x' = x + vt
            // v' = v

            mt = timeStep;
            // Powers of the time step are cached once; with timeStep 1 they are 1, 0.5, 0.5 and
            // 0.25.
            mt2 = mt * mt;
            mt2d2 = mt2 / 2;
            mt3d2 = (mt2 * mt) / 2;
            mt4d4 = (mt2 * mt2) / 4;

            // Q scales with the square of processNoise; a noise of 2 gives nv 4, so Qa is 1 and Qd
            // is 4 when t is 1.
            double nv = processNoise * processNoise;

            // transition covariance
            // [ 1/4 * t^4, 1/2 * t^3 ] * processNoise^2
            // [ 1/2 * t^3, t^2       ]

            mQa = nv * mt4d4;
            mQb = nv * mt3d2;
            mQc = mQb;
            mQd = nv * mt2;
            
            // set the covariance so it is equal to the transition covariance
            // which was squared above
            mPa = mQa;
            mPb = mQb;
            // The covariance stays symmetric, so c mirrors b here and in setState.
            mPc = mPb;
            mPd = mQd;
        }


        /// <summary>
        /// Sets current estimates for position and velocity. Also sets the uncertainty in the position
        /// at the same time.
        /// </summary>
        /// <param name="position">The current position estimate.</param>
        /// <param name="velocity">The current velocity estimate.</param>
        /// <param name="noise">The uncertainty of the position reading, in the same units as the position.
        ///                     For example, if the position is in meters and this measurement is coming
        ///                     directly from GPS the noise can be estimated through GPS's HDOP (or just
        ///                     the accuracy).</param>
        public void setState(double position, double velocity, double noise)
        {
            mXa = position;
            mXb = velocity;

            // The same t-power pattern as Q is used, so position variance is noise^2 * t^4 / 4,
            // not noise^2 itself.
            double nv = noise * noise;

            // state covariance
            // [ 1/4 * t^4, 1/2 * t^3 ] * noise^2
            // [ 1/2 * t^3, t^2       ]

            mPa = nv * mt4d4;
            mPb = nv * mt3d2;
            mPc = mPb;
            mPd = nv * mt2;
        }

        /// <summary>
        /// Updates the estimate with a given position reading. Updates the position and velocity estimates
        /// and the error.
        /// </summary>
        /// <param name="position">The new position reading.</param>
        /// <param name="noise">The uncertainty of the position reading, in the same units as the position.</param>
        public void update(double position, double noise)
        {
            // x' = x + v*dt + ((a*dt^2)/2)
            // the acceleration part is ignored here so we get
            // x' = x + v*dt

            double nv = noise * noise;

            // Measurement covariance, represents the uncertainty in the measurement

            double measureMatrixA = nv;

            // Only position is measured (H = [1 0]), so the innovation and its covariance use mPa
            // alone.
            double innovation = position - mXa;
            double innovationCovariance = mPa + measureMatrixA;

            // Division by zero gives infinity if both mPa and the measurement noise are zero, and
            // the gains then become non-finite.
            double inverseCovariance = 1 / innovationCovariance;

            // Gain 1 corrects position and gain 2 corrects velocity; with mPa 3 and noise variance
            // 1 the position gain is 0.75.
            double kalmanGain1 = mPa * inverseCovariance;
            double kalmanGain2 = mPc * inverseCovariance;

            // KG = P * MT * (1 / inCov)
            // where P is the state covariance, and MT is the transposition of the
            // measurement matrix ([1 0])

            // X = X + KG * inno

            mXa = mXa + kalmanGain1 * innovation;
            mXb = mXb + kalmanGain2 * innovation;

            // KG = [ kGA ]
            // KG = [ kGB ]

            // X = [ X   ] + [ kGA ] inno
            // X = [ XVel]   [ kGB ]

            // (1 - ( KG *  measureMatrix ) ) * covariance

            // KG * measureMatrix = [ kGA ] * [ 1 0 ] = [ kGA 0 ]
            //                      [ kGB ]            [ kGB 0 ]

            // 1 - KG * measureMatrix = 1 - [ kGA 0 ] = [ 1-kGA 0   ]
            //                              [ kGB 0 ]   [ -kGB  1 ]

            // covariance = [ a b ]
            // covariance = [ c d ] 

            // (1 - ( KG *  measureMatrix ) ) * covariance = [ 1-kGA 0   ] * [ a b ]
            //                                               [ -kGB  1 ]   [ c d ]

            double ta = mPa - kalmanGain1 * mPa;
            double tb = mPb - kalmanGain1 * mPb;
            double tc = mPc - kalmanGain2 * mPa;
            double td = mPd - kalmanGain2 * mPb;

            mPa = ta;
            mPb = tb;
            mPc = tc;
            mPd = td;

        }

        /// <summary>
        /// Predicts the position using a velocity calculated through the acceleration rate, this
        /// means that the velocity is updated as well.
        /// </summary>
        /// <param name="acceleration">The acceleration in the units (position) per second. Aka the
        ///                            rate of acceleration</param>
        public void predict(double acceleration)
        {
            // x' = x + v*dt + ((a*dt^2)/2)
            // X' = AX
            // [1 t] * [x] = [x  + vt]
            // [0 1]   [v]   [vt + 1v]
            mXa = mXa + mXb * mt + acceleration * mt2d2; // x' = x + vt + a * (t^2) / 2
            mXb = mXb            + acceleration * mt;    // v' = v + at
                                                         // P' = A * P * AT + Q(covariance)
                                                         // AT is the transposition
                                                         // [1 0] * [P Pb] * [1 0] + Q
                                                         // [t 1]   [Pc Pd] [0 1]

            // A*P = [1 t] * [P1 P2] = [P1 + tP3  P2 + tP4]
            //       [0 1]   [P3 P4]   [P3        P4]

            // A * P * AT =
            // [P1 + tP3  P2 + tP4] * [1 0] =
            // [P3        P4]         [t 1]
            // [P1 + tP2 + t(P3 + tP4)  P2 + tP4]
            // [P3 + tP4                P4 ]

            double Pa_t = mPd * mt;
            double Pb_t = mPb + Pa_t;
            // Expands to a + t(b + c) + t^2 d, the position variance after one step.
            double Pa = mPa + mt * (mPc + Pb_t);

            double Pc = mPc + Pa_t;

            double Pb = Pb_t;
            double Pd = mPd;

            // Q = [ Qa, Qb ]
            // Q = [ Qc, Qd ]

            // [Pa + Qa      Pb + Qb]
            // [Pc + Qc      Pd + Qd]
            mPa = Pa + mQa;
            mPb = Pb + mQb;
            mPc = Pc + mQc;
            mPd = Pd + mQd;
            
        }

        /// <summary>
        /// Gets the current position.
        /// </summary>
        /// <returns>The estimated position.</returns>
        public double getPosition()
        {
            return mXa;
        }

        /// <summary>
        /// Gets the current velocity.
        /// </summary>
        /// <returns></returns>
        public double getVelocity()
        {
            return mXb;
        }

        /// <summary>
        /// Gets the accuracy of the current prediction, derived from the state covariance.
        /// </summary>
        /// <returns></returns>
        public double getAccuracy()
        {
            // The square root of the position variance a, in the position's units.
            return Math.Sqrt(mPa);
        }

    }
}
