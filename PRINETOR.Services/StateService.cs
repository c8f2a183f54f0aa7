/*
 * Reads and writes state records that hold a Code and a Name. Each public static method uses its
 * own ServerEntities context and returns an empty list, null or false on any exception. IsUnique
 * checks for a clash on either field. Save creates active states, SaveOrUpdate edits Code and Name
 * in place, and Delete only marks a state inactive.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PRINETOR.ServerData;

namespace PRINETOR.Services
{
    public class StateService
    {
        /// <summary>
        /// Returns every state, active or not, sorted by Name.
        /// </summary>
        public static List<evsaro_state_master> GetAll()
        {
            List<evsaro_state_master> StateList;
            try
            {                
                using (ServerEntities Server = new ServerEntities())
                {
                    StateList = Server.evsaro_state_master.OrderBy(o => o.Name).ToList();                    
                    return StateList;
                }
            }
            catch
            {
                StateList = new List<evsaro_state_master>();
            }
            return StateList;
        }
        /// <summary>
        /// This returns the active states only, ordered by name.
        /// </summary>
        public static List<evsaro_state_master> GetAllActive()
        {
            List<evsaro_state_master> StateList;
            try
            {                
                using (ServerEntities Server = new ServerEntities())
                {
                    StateList = Server.evsaro_state_master.Where(r => r.IsActive == true).OrderBy(o => o.Name).ToList();                    
                    return StateList;
                }
            }
            catch
            {
                StateList = new List<evsaro_state_master>();
            }
            return StateList;
        }
        /// <summary>
        /// Plain lookup by ID with no related data; returns null if the state is absent or on
        /// error.
        /// </summary>
        public static evsaro_state_master GetById(long Id)
        {
            evsaro_state_master State;
            try
            {                
                using (ServerEntities Server = new ServerEntities())
                {
                    State = Server.evsaro_state_master.FirstOrDefault(u => u.ID == Id);                    
                    return State;
                }
            }
            catch
            {
                State = null;
            }
            return State;
        }
        /// <summary>
        /// Returns true only if no other state shares the Code or the Name, ignoring case; a clash
        /// on either one is enough. Example: with "AB"/"Alpha" stored, checking "ab"/"Beta" for a
        /// new state (null Id) returns false. Passing the state's own Id skips its row. Errors
        /// return false.
        /// </summary>
        public static bool IsUnique(long? Id, string Code, string Name)
        {
            try
            {
                using (ServerEntities Server = new ServerEntities())
                {
                    var Selection = Server.evsaro_state_master.Where(u => ((u.Code.ToUpper() == Code.ToUpper() || u.Name.ToUpper() == Name.ToUpper()) && (Id.HasValue == false || (Id.HasValue == true && u.ID != Id))));
                    return (Selection.Count() <= 0);
                }
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Inserts an active state and returns it as read back through GetById, or null on failure.
        /// </summary>
        public static evsaro_state_master Save(string Code, string StateName)
        {
            try
            {
                evsaro_state_master State = new evsaro_state_master
                {
                    Code = Code,
                    Name = StateName,
                    IsActive = true
                };
                using (ServerEntities Server = new ServerEntities())
                {
                    Server.evsaro_state_master.Add(State);
                    Server.SaveChanges();
                }
                return GetById(State.ID);
            }
            catch
            {
                return null;
            }            
        }
        /// <summary>
        /// Changes Code and Name only and leaves IsActive as it is; an unknown ID returns null.
        /// </summary>
        public static evsaro_state_master SaveOrUpdate(long ID, string Code, string StateName)
        {
            try
            {
                using (ServerEntities Server = new ServerEntities())
                {
                    evsaro_state_master State = Server.evsaro_state_master.FirstOrDefault(u => u.ID == ID);
                    State.Code = Code;
                    State.Name = StateName;                    
                    Server.SaveChanges();
                    return State;
                }
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Soft delete: IsActive becomes false and the row stays, so GetAll and GetById still
        /// return it.
        /// </summary>
        public static evsaro_state_master Delete(long ID)
        {
            try
            {
                using (ServerEntities Server = new ServerEntities())
                {
                    evsaro_state_master State = Server.evsaro_state_master.FirstOrDefault(u => u.ID == ID);
                    State.IsActive = false;
                    Server.SaveChanges();
                    return State;
                }
            }
            catch
            {
                return null;
            }
        }
    }
}
