// Stand-in for PropertyTools.Observable, the base of JALDAVEL.Observable; PropertyTools is not
// served. Only the change notification contract is kept, as nothing calls more.
using System.ComponentModel;

namespace PropertyTools
{
    public abstract class Observable : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
    }
}
