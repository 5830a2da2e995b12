/*
 * Declares the data-layer contracts: open modes, an editor hook, parameter publishing, connection
 * access, and a navigator paired with a target that carries SQL text, parameters and a fill call,
 * along with the event delegates for item and parameter changes.
 */
using System;
using System.Drawing.Design;
using IXVONO.Events;
using IXVONO.Data;
using IXVONO.Interfaces;

namespace IXVONO.Data
{
    public enum OpenType { Automatic, Manual }

}

namespace IXVONO.Interfaces
{
    public interface IExternalEditor
    {
        object EditValue(object initialValue);
    }

    public interface IParameterPublisher
    {
        event ParameterChangedEventHandler ParameterChanged;
        ParameterList Parameters { get; }
    }

    public interface IConnectionWrapper
    {
        ICConnection GetConnection();
    }

    public interface IDbNavigator
    {
        IDbNavigatorTarget NavigatorTarget
        {
            get;
            set;
        }

        void AddItem();

        void Clear();
    }

    public interface IDbNavigatorTarget
    {
        /// <summary>
        /// Each side holds a reference to the other, so a navigator and its target are linked
        /// through this property and NavigatorTarget.
        /// </summary>
        IDbNavigator Navigator
        {
            get;
            set;
        }

        string SelectCommandText
        {
            get;
            set;
        }

        ParameterList ParameterCollection
        {
            get;
            set;
        }

        int Fill(bool addToNavigator);
    }
}

namespace IXVONO.Events
{
    [Serializable]
    public delegate void ItemChangedEventHandler(object sender, ItemChangedEventArgs e);

    public delegate void ParameterChangedEventHandler(object sender, ParameterChangedEventArgs e);

}
