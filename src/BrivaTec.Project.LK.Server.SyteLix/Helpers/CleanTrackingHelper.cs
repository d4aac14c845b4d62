/*
 * Detaches every tracked entity of type T from the context, so another instance with the same key
 * can later be attached or updated without an EF Core tracking conflict.
 */
using Microsoft.EntityFrameworkCore;
using BrivaTec.Project.LK.Server.SyteLix.Models;

namespace BrivaTec.Project.LK.Server.SyteLix.Helpers
{
    public class CleanTrackingHelper
    {
        public static void Clean<T>(MyDbContext context) where T : class
        {
            foreach (var entity in context.ChangeTracker.Entries<T>())
            {
                // Set the entity to detached
                entity.State = EntityState.Detached;
            }
        }
    }
}
