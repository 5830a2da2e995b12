/*
 * Finds the IParameterPublisher for a control by walking up its Parent chain and returning the
 * first control that implements the interface.
 */
using System.Windows.Forms;
using IXVONO.Interfaces;

namespace IXVONO.Tools
{
    public static class ParameterPublisher
    {
        /// <summary>
        /// Wyszukuje ParameterPublisher
        /// </summary>
        /// <param name="container">Kontrolka od której zacząć szukanie</param>
        /// <returns>null -> Nie znaleziono ParameterPublishera</returns>
        public static IParameterPublisher GetParameterPublisher(Control container)
        {
            // The control itself is checked first, then its parent recursively. FindForm is
            // consulted only for a control that has no parent. A null container, or a chain with
            // no publisher, returns null.
            if (container is IParameterPublisher)
                return (IParameterPublisher)container;
            else
                if (container != null && container.Parent != null)
                    return GetParameterPublisher(container.Parent);
                else
                    if (container != null && container.FindForm() != null && container.FindForm() is IParameterPublisher)
                        return (IParameterPublisher)container.FindForm();
                    else
                        return null;
        }
    }
}
