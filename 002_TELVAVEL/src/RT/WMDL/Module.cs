/*
 * Holds the sitemap edit right id and the numeric ids of the modules.
 */
namespace TELVAVEL.WMDL
{
    public class Module
    {
        // Id of the ERM user right that allows editing sitemaps.
        public const int SitemapModificationRight = 9991;

        /// <summary>
        /// Values are plain ids, not flags. The hex members 0x65 to 0x71 are 101 to 113, following
        /// Helpdesk at 100, and All is 0.
        /// </summary>
        public enum Modules
        {
            All = 0,
            Common = 1,
            Administration = 2,
            News = 11,
            KnowledgeBase = 15,
            Helpdesk = 100,
            Escalation = 0x65,
            Forum = 0x66,
            Inventory = 0x67,
            Skill = 0x68,
            User = 0x69,
            Form = 0x6a,
            TextAdmin = 0x6b,
            DocumentManagement = 0x6c,
            ComponentManagement = 0x6d,
            Monitoring = 110,
            License = 0x6f,
            SYSTEM = 0x70,
            MOJT = 0x71
        }
    }
}
