/*
 * Pairs a row count with a list of Result rows. RowCount raises PropertyChanged when set, while
 * replacing ResultsList raises nothing.
 */
using System.Collections.ObjectModel;

namespace BrisaTia.Entities.Results
{
    public class ResultOpis : BaseEntity
    {
        private int rowCount;
        private ObservableCollection<Result> resultsList;

        public int RowCount
        {
            get { return rowCount; }
            set { rowCount = value; OnPropertyChanged("RowCount"); }
        }

        public ObservableCollection<Result> ResultsList
        {
            get { return resultsList; }
            set { resultsList = value; }
        }

    }
}
