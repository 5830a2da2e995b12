using System;
using System.Data;


namespace IXVONO.Data
{
    public class ParameterSqlAutofilter : ParameterSql
    {        
        private string _compareOperator = string.Empty;
        public string CompareOperator
        {
            get
            {
                return this._compareOperator;
            }
        }

        private string _advancedFilterName = string.Empty;
        /// <summary>Nazwa specjalnego filtra. Filtr ten może zostać włączony i wykonany w komponencie 'TableAdapter'. Specjalny filtr wykonywany jest po filtrach 'standardowych'</summary>
        public string AdvancedFilterName
        {
            get
            {
                return this._advancedFilterName;
            }
            set
            {
                this._advancedFilterName = value;
            }
        }
        public bool UseAdvancedFilter
        {
            get
            {
                // Any non-empty name switches the parameter from the shared filter to its named
                // advanced block.
                return this.AdvancedFilterName != string.Empty;
            }
        }

        private bool _useUpperFunction;
        public bool UseUpperFunction
        {
            get
            {
                return this._useUpperFunction;
            }
            set
            {
                this._useUpperFunction = value;
            }
        }

        private string _fileldName = string.Empty;
        public string ParameterExpression
        {
            get
            {
                if (this._compareOperator == string.Empty)
                {
                    return string.Empty;
                }
                else if (!this._useUpperFunction)
                {
                    // For example, field "Name", operator "LIKE" and parameter "NAME" give "Name
                    // LIKE :NAME"; with UseUpperFunction on they give "Upper(Name) LIKE :NAME".
                    return this._fileldName + this._compareOperator + ":" + this.ParameterName;
                }
                else
                {
                    return "Upper(" + this._fileldName + ")" + this._compareOperator + ":" + this.ParameterName;
                }
            }
        }

        public ParameterSqlAutofilter(string parameterName, string fileldName, object parameterValue, string compareOperator)
            : this(parameterName, fileldName, parameterValue, compareOperator, string.Empty, false)
        {
            // This overload has no advanced filter and no Upper wrapping; the chained constructor
            // has already set these fields.
            this._compareOperator = " " + compareOperator.Trim() + " ";
            this._fileldName = fileldName.Trim();
        }

        public ParameterSqlAutofilter(string parameterName, string fileldName, object parameterValue, string compareOperator, string advancedFilterName, bool useUpperFunction)
            : base(parameterName, parameterValue, ParameterDirection.Input)
        {
            // The operator is padded with one space on each side, so the expression needs no
            // separators.
            this._compareOperator = " " + compareOperator.Trim() + " ";
            this._fileldName = fileldName.Trim();
            this._advancedFilterName = advancedFilterName;
            this._useUpperFunction = useUpperFunction;
        }

        public override Parameter Clone()
        {
            // The stored padded operator is trimmed and padded again by the constructor, so the
            // clone produces the same expression.
            return new ParameterSqlAutofilter(ParameterName, this._fileldName, Value, this._compareOperator, this.AdvancedFilterName, this.UseUpperFunction);
        }
    }
}
