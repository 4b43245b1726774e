using Us.Core.Entity;
using Us.Core.FrameWork.UsDBTools;

namespace Us.Core.FrameWork
{
    /// <summary>
    /// Table access for the entity T (table: T's name in lower case).
    /// </summary>
    public interface IBLLService<T>
    {
        APIResult GetList(T entity, ref UsPage page);
        APIResult GetList(UsOtherKey key, T entity, ref UsPage page);
        APIResult GetEntityByEntity(T entity);
        APIResult AddByEntity(T entity);
        APIResult UpdateByEntity(T entity);
        APIResult DeleteByEntity(T entity);
        UsDBHelper UsGetDBTools();
    }

    /// <summary>
    /// Table access for TEntity searched by the DTO TSearch.
    /// </summary>
    public interface IKS_BLLService<TEntity, TSearch>
    {
        APIResult GetList(TSearch search, ref dto_entity_page page);
        APIResult GetEntityByEntity(TEntity entity);
        APIResult AddByEntity(TEntity entity);
        APIResult UpdateByEntity(TEntity entity);
        APIResult DeleteByEntity(dto_entity_delete entity);
    }

    /// <summary>
    /// Raw database access; no controller calls it yet.
    /// </summary>
    public interface IDBService<T>
    {
    }

    public interface IAnalyService<T>
    {
        APIResult GetAnaly(UsOtherKey key);
    }

    public interface ISuggestion<T>
    {
        APIResult GetDictSuggestion(T search, T entity);
        APIResult GetUserSuggestion(T search, T entity);
        APIResult GetSelectSuggestion(T search, T entity);
    }

    public interface ITreeSelectService<T>
    {
        APIResult UsEditTreeSelect(UsOtherKey key, T entity);
        APIResult UsEditTreeMoveSave(ZtreeMoveSaveEntity sub);
    }

    /// <summary>
    /// A list-and-edit controller.
    /// </summary>
    public interface IUsControllerV2
    {
    }

    /// <summary>
    /// A controller with a tree select.
    /// </summary>
    public interface ITreeSelectController
    {
    }

    /// <summary>
    /// A settings controller.
    /// </summary>
    public interface IConfigController
    {
    }
}
