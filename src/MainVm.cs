/*
 * Keeps a percentage increase and the percentage decrease that undoes it in step, so that (100 +
 * plus)(100 - minus) = 10000, and notifies bindings of both. Each setter takes the absolute value
 * of its input, stores it and raises the change. Then, unless it is itself the nested call, it
 * sets the other property.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace PercentCalculator
{
    public class MainVm : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        private void RaisePropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        private double _plusString;
        private double _minusString;
        /// <summary>
        /// True while one setter is assigning the other, so the nested setter stores and notifies
        /// but does not write back.
        /// </summary>
        private bool _isUpdating;

        public double PlusString
        {
            get => _plusString;
            set
            {
                if (value < 0)
                {
                    value = -value;
                }
                _plusString = value;
                RaisePropertyChanged();

                if (_isUpdating) return;
                _isUpdating = true;
                // Example: 25 gives 100 - 10000/125 = 20.
                MinusString = 100 - 10000 / (100 + value);
                _isUpdating = false;
            }
        }

        public double MinusString
        {
            get => _minusString;
            set
            {
                if (value < 0)
                {
                    value = -value;
                }
                if (value > 100)
                {
                    value = 100;
                }
                _minusString = value;
                RaisePropertyChanged();

                if (_isUpdating) return;
                _isUpdating = true;
                // Example: 20 gives 10000/80 - 100 = 25.
                PlusString = 10000 / (100 - value) - 100;
                _isUpdating = false;
            }
        }

    }
}
