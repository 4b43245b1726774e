/*
 * Data shapes for four tables: AI groups, the APIs in a group, the call log and prompts. Each
 * table follows one pattern: the entity, a search DTO with the filter fields and no id, a get DTO
 * holding only the id, and get and search response classes. The response classes inherit the
 * entity and add nothing, so they serialize the same members.
 */
namespace Us.Core.Entity
{
    /// <summary>
    /// Composite API group (tb_ai_group).
    /// </summary>
    public class tb_ai_group
    {
        /// <summary>
        /// id is nullable, so an unsaved record can carry no id.
        /// </summary>
        public int? id { get; set; }
        public string groupname { get; set; }
    }
    public class tb_ai_group_dto_search
    {
        public string groupname { get; set; }
    }
    public class tb_ai_group_dto_get
    {
        public int? id { get; set; }
    }
    /// <summary>
    /// Adds no members; a get response has exactly the entity's shape.
    /// </summary>
    public class tb_ai_group_dto_get_response : tb_ai_group
    {
    }
    public class tb_ai_group_dto_search_response : tb_ai_group
    {
    }

    /// <summary>
    /// An API of a group (tb_ai_group_api), tied to its group by groupid.
    /// </summary>
    public class tb_ai_group_api
    {
        public int? id { get; set; }
        /// <summary>
        /// Holds the id of the owning tb_ai_group row.
        /// </summary>
        public int? groupid { get; set; }
        public string apiid { get; set; }
    }
    /// <summary>
    /// Filters by group and API, with no id field.
    /// </summary>
    public class tb_ai_group_api_dto_search
    {
        public int? groupid { get; set; }
        public string apiid { get; set; }
    }
    public class tb_ai_group_api_dto_get
    {
        public int? id { get; set; }
    }
    public class tb_ai_group_api_dto_get_response : tb_ai_group_api
    {
    }
    public class tb_ai_group_api_dto_search_response : tb_ai_group_api
    {
    }

    /// <summary>
    /// AI call log (tb_ai_log).
    /// </summary>
    public class tb_ai_log
    {
        public int? id { get; set; }
        public string questioncontent { get; set; }
    }
    public class tb_ai_log_dto_search
    {
        public string questioncontent { get; set; }
    }
    public class tb_ai_log_dto_get
    {
        public int? id { get; set; }
    }
    public class tb_ai_log_dto_get_response : tb_ai_log
    {
    }
    public class tb_ai_log_dto_search_response : tb_ai_log
    {
    }

    /// <summary>
    /// AI prompt (tb_ai_prompt): its name and text.
    /// </summary>
    public class tb_ai_prompt
    {
        /// <summary>
        /// A prompt has a name and its text; searching is by name only.
        /// </summary>
        public int? id { get; set; }
        public string promptname { get; set; }
        public string promptcontent { get; set; }
    }
    public class tb_ai_prompt_dto_search
    {
        public string promptname { get; set; }
    }
    public class tb_ai_prompt_dto_get
    {
        public int? id { get; set; }
    }
    public class tb_ai_prompt_dto_get_response : tb_ai_prompt
    {
    }
    public class tb_ai_prompt_dto_search_response : tb_ai_prompt
    {
    }
}
