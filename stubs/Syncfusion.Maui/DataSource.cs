// Stand-in for Syncfusion .NET MAUI (Syncfusion.Maui.DataSource.Extensions), which no registry here serves; it is not Syncfusion's code: it only holds the values the library's styles set.

namespace Syncfusion.Maui.DataSource.Extensions;

public class GroupResult : System.ComponentModel.INotifyPropertyChanged
{
    bool _isExpand;

    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

    public object Key { get; set; }

    public bool IsExpand
    {
        get => _isExpand;
        set
        {
            if (_isExpand == value)
                return;
            _isExpand = value;
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(nameof(IsExpand)));
        }
    }
}
