using System;

namespace com.zalvono.ui.math
{
    // Calculates the moving average for a stock ticker (or any numerical data)
    public class MovingAverage
    {

        // The size of the averaging window: the number of data points to use to
        // find the average
        //
        private int _size;

        // An array holding the data points used to produce the average
        //
        private double[] _values;


        // Pointer to the element to be replaced when a new data point arrives
        //
        private int _valuesIndex;


        // The number of data points that have been received so far.
        // This is used to normalise the average when we have only received
        // a part of the total array
        //
        // i.e. if _size = 10 we must divide by 10 when we have recieved 10 values
        //      but if we've recieved only 4 we should divide by 4 and not 10
        private int _valueCount;


        // The cumulative sum of the data points so far. Not the actual average.
        //
        private double _sum;



        // Class constructor. Pass the window size
        //
        public MovingAverage(int size)
        {

            // Ensure the passed window size is not 0 or negative
            //
            _size = Math.Max(size, 1);


            // Allocate an array to hold the data points
            //
            _values = new double[_size];

        }



        // Add a number to the averaging buffer and recalculate
        //
        public double Add(double newValue)
        {

            // Subtract the value we're getting rid of and make the new one the
            // cumulative total
            //
            var difference = newValue - _values[_valuesIndex];
            // Slots not yet used hold 0, so during the first pass the difference is simply the new
            // value. For example, with size 3, adding 1, 2 and 3 gives a sum of 6 and an average
            // of 2. Adding 6 then replaces the 1, giving a sum of 11 and 11/3 = 3.67.
            _values[_valuesIndex] = newValue;
            _sum += difference;


            // Move the pointer along and wrap it if it gets to the end
            //
            _valuesIndex++;
            // Returns to slot 0 after the last slot, so the oldest value is always the one
            // replaced.
            _valuesIndex %= _size;

            // Keep track of the number of values we're giving out
            //
            if (_valueCount < _size)
                _valueCount++;

            // Return the average
            //
            return (_sum / _valueCount);

        }

    }

}
