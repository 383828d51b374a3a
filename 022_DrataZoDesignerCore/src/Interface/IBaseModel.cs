/*
 * Declares the model contracts: a base model with an identifier, a type, a settable container
 * link, serialization, tree traversals and delete and restore hooks; a composite model that adds
 * and removes children by ID and enumerates them; and a deserializer that takes input data, builds
 * a model and can be reset.
 */
using System.Collections;
using System.Collections.Generic;

namespace DrataZo.Designer.Core.Interface
{
    public interface IBaseModel
    {
        string ID { get; }

        string ModelType { get; }

        ICompositeModel Container { get; set; }

        IModelStatusChangedNotifyService NotifyStatusChangedService { get; }

        void Serialize(ISerializer serializer);

        void InitializeDefaultProperty();

        void PreorderBFS(ModelFunctor functor);

        void PostorderBFS(ModelFunctor functor);

        void Refresh();

        void OnDelete();

        void OnRestore();
    }

    public interface ICompositeModel : IBaseModel
    {
        void AddChild(IBaseModel model);

        void RemoveChild(string modelID);

        IEnumerator GetEnumerator();
    }

    public interface IDeserializer
    {
        IBaseModel Deserialize();

        object InputData { set; }

        void Reset();
    }
}
