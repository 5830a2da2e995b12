using System.Collections;
using System.Data;
using System.Data.SqlClient;

namespace DAL
{
    /// <summary>
    /// Interfejs obsługujący dane do bazy na zasadzie CRUD
    /// </summary>
    public interface ICRUD
    {
        /// <summary>
        /// Row version that IsVersionOK compares against the database to detect changes made
        /// concurrently.
        /// </summary>
        byte[] RecVersion { get; set; }
        bool IsNull { get; set; }
        bool IsDirty { get; set; }
        /// <summary>
        /// Each operation has an overload that joins a caller-supplied transaction, so several
        /// records can be committed together.
        /// </summary>
        int Insert();
        int Insert(SqlTransaction pTrans);
        int Update();
        int Update(SqlTransaction pTrans);
        void Delete();
        void Delete(SqlTransaction pTrans);
        System.Collections.ArrayList List();
        System.Collections.ArrayList List(string sql);
        System.Data.DataTable ListDT();
        System.Data.DataTable ListDT(string sql);
        bool IsVersionOK();
    }

    /// <summary>
    /// Edit locking for a single record.
    /// </summary>
    public interface ILock
    {
        bool BeginEdit();
        void EndEdit();
        bool IsLocked();
    }

    /// <summary>
    /// Objects that can be locked. Values start at 1 and each later member is one higher, so the
    /// order must not change once stored.
    /// </summary>
    public enum enmLockedObjects
    {
        DOKN = 1,
        RACN,
        ZAMN,
        KTH,
        TOW,
        ZAIN,
        ZAPN,
		ADR,
    }

    public interface IclsBlokada
    {
        /// <summary>
        /// Dodaj blokadę wg enumeratora
        /// </summary>
        /// <param name="pObj">Obiekt bazy danych, który chcesz zablokować</param>
        /// <param name="pID">Id obiektu, który chcesz zablokować</param>
        /// <returns>Zwraca ID zatwierdzone przez system blokad</returns>
        int AddLock(enmLockedObjects pObj, decimal pID);
        /// <summary>
        /// Dodaj blokadę wg nazwy tabeli w bazie danych
        /// </summary>
        /// <param name="pObjName">Nazwa bazy danych</param>
        /// <param name="pID">ID obiektu, który chcesz zablokować</param>
        /// <returns>Zwraca ID zatwierdzone przez system blokad</returns>
        int AddLock(string pObjName, decimal pID);
		
		
		/// <summary>
		/// Dodaj blokadę wg enumeratora
		/// </summary>
		/// <param name="pObj">Obiekt bazy danych, który chcesz zablokować</param>
		/// <param name="pID">Id obiektu, który chcesz zablokować</param>
		/// <param name="t">Transakcja</param>
		/// <returns>Zwraca ID zatwierdzone przez system blokad</returns>
		int AddLock(enmLockedObjects pObj, decimal pID, SqlTransaction t);

		/// <summary>
		/// Usuń blokadę wg enumeratora
		/// </summary>
		/// <param name="pObj">Obiekt bazy danych, który chcesz odblokować</param>
		/// <param name="pID">Id obiektu  który chcesz odblokować</param>
		void RemoveLock(enmLockedObjects pObj, decimal pID);
        /// <summary>
        /// Usuń blokadę wg nazwy tabeli w bazie danych
        /// </summary>
        /// <param name="pObjName">Nazwa bazy danych</param>
        /// <param name="pID">ID obiektu, który chcesz zablokować</param>
        void RemoveLock(string pObjName, decimal pID);
        /// <summary>
        /// Usuń blokadę po ID obiektu
        /// </summary>
        /// <param name="pID"></param>
        void RemoveLock(decimal pID);
        /// <summary>
        /// Sprawdź czy dany obiekt jest zablokowany i przez kogo, na podstawie nazwy tabeli w bazie danych
        /// </summary>
        /// <param name="pObjName">Nazwa tabeli w bazie danych</param>
        /// <param name="pID"> ID obiektu, ktory chcesz sprawdzić</param>
        /// <returns>true lub false</returns>
        bool IsLocked(string pObjName, decimal pID);
        /// <summary>
        /// Sprawdź czy dany obiekt jest zablokowany i przez kogo, na podstawie elementu enumeratora
        /// </summary>
        /// <param name="pObj">Obiekt bazy danych</param>
        /// <param name="pID"> ID obiektu, ktory chcesz sprawdzić</param>
        /// <returns>true lub false</returns>
        bool IsLocked(enmLockedObjects pObj, decimal pID);
        /// <summary>
        /// sprawdź czy podany obiekt jest zablokowany na postawie nazwy tabeli
        /// </summary>
        /// <param name="pObjName">Nazwa tabeli w bazie danych</param>
        /// <param name="pID">ID obiektu, którego chcesz sprawdzić</param>
        /// <returns>Zwraca napis z nazwą użytkownika, który zablokował dany rekord. Gdy obiekt nie jest zablokowany zwraca pusty napis</returns>
        string IsLockedMessage(string pObjName, decimal pID);
        /// <summary>
        /// sprawdź czy podany obiekt jest zablokowany na postawie elementu enumeratora
        /// </summary>
        /// <param name="pObj">Obiekt bazy danych</param>
        /// <param name="pID">ID obiektu, którego chcesz sprawdzić</param>
        /// <returns>Zwraca napis z nazwą użytkownika, który zablokował dany rekord. Gdy obiekt nie jest zablokowany zwraca pusty napis</returns>
        string IsLockedMessage(enmLockedObjects pObj, decimal pID);
    }
}
