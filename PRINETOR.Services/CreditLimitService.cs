/*
 * Handles customer credit-limit change requests. Save inserts a request with StatusId 1. The two
 * list methods split the view rows into StatusId 1 and all other values. SaveOrUpdate records the
 * verifier's decision on an existing request, and when StatusId is 2 it also copies the approved
 * limit onto the customer record. Each method uses its own short-lived context and returns an
 * empty list or null when anything throws.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PRINETOR.ServerData;

namespace PRINETOR.Services
{
    public class CreditLimitService
    {
        public static List<cms_uvw_customer_creditlimit> GetAllNonPending()
        {
            try
            {

                using (ServerEntities entities = new ServerEntities())
                {
                    var results = entities.cms_uvw_customer_creditlimit.Where(r => r.StatusId != 1);
                    return results.ToList();
                }
            }
            catch
            {
                return new List<cms_uvw_customer_creditlimit>();
            }
        }

        public static List<cms_uvw_customer_creditlimit> GetAllPendingByVerifier()
        {
            try
            {

                using (ServerEntities entities = new ServerEntities())
                {
                    var results = entities.cms_uvw_customer_creditlimit.Where(r => r.StatusId == 1);
                    return results.ToList();
                }
            }
            catch
            {
                return new List<cms_uvw_customer_creditlimit>();
            }
        }

        public static cms_customer_creditlimit GetById(Int64 Id)
        {
            try
            {
                using (ServerEntities entities = new ServerEntities())
                {
                    // Include loads the related customer in the same query, so that customer can
                    // still be read after the context is disposed. No match gives null, as does
                    // any exception.
                    return entities.cms_customer_creditlimit.Include("evsaro_customer_master").FirstOrDefault(r => r.ID == Id);
                }
            }
            catch
            {
                return null;
            }
        }

        public static cms_customer_creditlimit Save(Int64 CustomerId, string ChangeRequired, decimal? ProposedBusinessPlan, decimal? AmountOfChnage,
            decimal? ProposedLimit, string RequesterJustification, Int64? RequesterId, Int64? VerifierID)
        {
            try
            {
                // StatusId starts at 1, the value the pending list selects on, and RequestedOn
                // takes the server's local time.
                var obj = new cms_customer_creditlimit() { CustomerID = CustomerId, ChangeRequired = ChangeRequired,
                                    ProposedBusinessPlan = ProposedBusinessPlan, AmountOfChnage = AmountOfChnage,
                                    ProposedLimit = ProposedLimit, RequesterJustification = RequesterJustification,
                                    RequestedOn=DateTime.Now
                                    , RequesterID=RequesterId,VerifierID=VerifierID,StatusId=1
                };
                using (ServerEntities entities = new ServerEntities())
                {
                    entities.cms_customer_creditlimit.Add(obj);
                    entities.SaveChanges();
                }
                // obj is returned after SaveChanges, so any store-generated ID has already been
                // written back into it.
                return obj;
            }
            catch
            {
                return null;
            }
        }

        public static cms_customer_creditlimit SaveOrUpdate(Int64 Id, decimal? ApprovedLimit, string VerifierJustification, Int64 VerifierID, Int32 StatusId)
        {
            try
            {
                using (ServerEntities entities = new ServerEntities())
                {
                    // An unknown Id leaves existingObject null, so the next assignment throws, the
                    // catch returns null and nothing is saved.
                    var existingObject = entities.cms_customer_creditlimit.FirstOrDefault(u => u.ID == Id);

                    existingObject.ApprovedLimit = ApprovedLimit;
                    existingObject.VerifierJustification = VerifierJustification;
                    existingObject.VerifiedOn = DateTime.Now;
                    existingObject.VerifierID = VerifierID;
                    existingObject.StatusId = StatusId;

                    // Only StatusId 2 touches the customer record. For example, a request for
                    // customer 5 approved at 50000 sets that customer's CurrentCreditLimit to
                    // 50000, while any other status leaves it unchanged. A null CustomerID makes
                    // .Value throw, which drops the whole update.
                    if (StatusId == 2)
                    {
                        var custObj = entities.evsaro_customer_master.FirstOrDefault(c => c.ID == existingObject.CustomerID.Value);
                        if (custObj != null)
                        {
                            custObj.CurrentCreditLimit = ApprovedLimit;
                        }
                    }
                    
                    // A single SaveChanges commits the request changes and the customer limit
                    // together, so either both are stored or neither is.
                    entities.SaveChanges();
                    return existingObject;
                }
            }
            catch
            {
                return null;
            }
        }
    }
}
