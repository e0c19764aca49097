// Stand-in for DevExpress XPO: only the members this project calls.
using System;

namespace DevExpress.Data.Filtering
{
    /// <summary>
    /// A condition an object is tested against.
    /// </summary>
    public abstract class CriteriaOperator
    {
        public abstract bool Fit(object item);
    }

    /// <summary>
    /// The named property equals the value.
    /// </summary>
    public class BinaryOperator : CriteriaOperator
    {
        #region Fields

        private readonly string propertyName;
        private readonly object value;

        #endregion

        #region Constructors

        public BinaryOperator(string propertyName, object value)
        {
            this.propertyName = propertyName;
            this.value = value;
        }

        #endregion

        #region Public Methods

        public override bool Fit(object item)
        {
            var property = item.GetType().GetProperty(propertyName);
            return property != null && Equals(property.GetValue(item), value);
        }

        #endregion
    }
}
