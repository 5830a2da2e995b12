namespace SyroZa.Entities
{
    public class CanUserAccessViewResult
    {
        /// <summary>
        /// Both values are set only here, so a result cannot change after it is created.
        /// </summary>
        public CanUserAccessViewResult(bool canAccessView, string msg)
        {
            this.CanAccessView = canAccessView;
            this.Message = msg;
        }

        /// <summary>
        /// Flaga, która informuje, czy użytkownik może dostępać do widoku
        /// </summary>
        public bool CanAccessView { get; private set; }

        /// <summary>
        /// Informacja dlaczego użytkownikowi nie można udostępnić widoku.
        /// </summary>
        public string Message { get; private set; }
    }
}
