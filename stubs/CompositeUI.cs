// Stand-in for the Microsoft Composite UI Application Block (CAB) and its ObjectBuilder: the
// WorkItem with its services, smart parts and event topics, and the attributes the tool uses.
// Only the members the tool and the shell call are here.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.ObjectBuilder;

namespace Microsoft.Practices.ObjectBuilder
{
   /// <summary>The property gets a newly built object of its type.</summary>
   [AttributeUsage(AttributeTargets.Property)]
   public class CreateNewAttribute : Attribute
   {
   }
}

namespace Microsoft.Practices.CompositeUI
{
   /// <summary>The property gets the WorkItem, or the service registered for its type.</summary>
   [AttributeUsage(AttributeTargets.Property)]
   public class ServiceDependencyAttribute : Attribute
   {
   }

   public class WorkItem
   {
      public WorkItem()
      {
         Services = new ServiceCollection();
         SmartParts = new SmartPartCollection(this);
         EventTopics = new EventTopicCollection();
      }

      public ServiceCollection Services { get; private set; }
      public SmartPartCollection SmartParts { get; private set; }
      public EventTopicCollection EventTopics { get; private set; }

      /// <summary>Creates the type and fills its [CreateNew], [ServiceDependency] and [EventSubscription] members.</summary>
      internal object BuildUp(Type type)
      {
         object item = Activator.CreateInstance(type);
         foreach (PropertyInfo property in type.GetProperties())
         {
            if (property.IsDefined(typeof(CreateNewAttribute), true))
               property.SetValue(item, BuildUp(property.PropertyType), null);
            else if (property.IsDefined(typeof(ServiceDependencyAttribute), true))
               property.SetValue(item, property.PropertyType == typeof(WorkItem) ? this : Services.Get(property.PropertyType, true), null);
         }
         foreach (MethodInfo method in type.GetMethods())
            foreach (EventSubscriptionAttribute subscription in method.GetCustomAttributes(typeof(EventSubscriptionAttribute), true))
               EventTopics[subscription.Topic].AddSubscription(item, method);
         return item;
      }
   }

   public class ServiceCollection
   {
      private readonly Dictionary<Type, object> _services = new Dictionary<Type, object>();

      public void Add<TService>(TService service)
      {
         _services[typeof(TService)] = service;
      }

      /// <summary>The registered service, or null when none is.</summary>
      public TService Get<TService>()
      {
         return (TService)Get(typeof(TService), false);
      }

      /// <summary>With ensureExists, a missing service throws instead of giving null.</summary>
      public TService Get<TService>(bool ensureExists)
      {
         return (TService)Get(typeof(TService), ensureExists);
      }

      internal object Get(Type serviceType, bool ensureExists)
      {
         object service;
         if (_services.TryGetValue(serviceType, out service)) return service;
         if (ensureExists) throw new InvalidOperationException("Service " + serviceType.FullName + " is not available in the WorkItem.");
         return null;
      }
   }

   public class SmartPartCollection
   {
      private readonly WorkItem _workItem;
      private readonly Dictionary<string, object> _items = new Dictionary<string, object>();

      internal SmartPartCollection(WorkItem workItem)
      {
         _workItem = workItem;
      }

      public TSmartPart AddNew<TSmartPart>(string id)
      {
         object item = _workItem.BuildUp(typeof(TSmartPart));
         _items[id] = item;
         return (TSmartPart)item;
      }

      public object Get(string id)
      {
         object item;
         return _items.TryGetValue(id, out item) ? item : null;
      }

      /// <summary>Removes the item and its event subscriptions.</summary>
      public void Remove(object item)
      {
         foreach (string id in _items.Where(pair => pair.Value == item).Select(pair => pair.Key).ToList())
            _items.Remove(id);
         _workItem.EventTopics.RemoveSubscriber(item);
      }
   }
}

namespace Microsoft.Practices.CompositeUI.SmartParts
{
   [AttributeUsage(AttributeTargets.Class)]
   public class SmartPartAttribute : Attribute
   {
   }

   public interface ISmartPartInfo
   {
      string Title { get; set; }
   }

   public interface ISmartPartInfoProvider
   {
      ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType);
   }
}

namespace Microsoft.Practices.CompositeUI.EventBroker
{
   public enum ThreadOption
   {
      UserInterface
   }

   public enum PublicationScope
   {
      Global
   }

   [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
   public class EventSubscriptionAttribute : Attribute
   {
      /// <summary>
      /// The thread option is dropped here, while in CAB it decides which thread a handler runs on;
      /// this stub's Fire moves a call onto the UI thread only when the subscriber itself is a
      /// Control.
      /// </summary>
      public EventSubscriptionAttribute(string topic, ThreadOption thread)
      {
         Topic = topic;
      }

      public string Topic { get; private set; }
   }

   public class EventTopicCollection
   {
      private readonly Dictionary<string, EventTopic> _topics = new Dictionary<string, EventTopic>();

      /// <summary>The topic of that name; it is created at its first use.</summary>
      public EventTopic this[string topicName]
      {
         get
         {
            EventTopic topic;
            if (!_topics.TryGetValue(topicName, out topic))
               _topics[topicName] = topic = new EventTopic();
            return topic;
         }
      }

      internal void RemoveSubscriber(object subscriber)
      {
         foreach (EventTopic topic in _topics.Values)
            topic.RemoveSubscriber(subscriber);
      }
   }

   public class EventTopic
   {
      private readonly List<KeyValuePair<object, MethodInfo>> _subscriptions = new List<KeyValuePair<object, MethodInfo>>();

      internal void AddSubscription(object subscriber, MethodInfo handler)
      {
         _subscriptions.Add(new KeyValuePair<object, MethodInfo>(subscriber, handler));
      }

      internal void RemoveSubscriber(object subscriber)
      {
         _subscriptions.RemoveAll(subscription => subscription.Key == subscriber);
      }

      /// <summary>Calls every subscriber, a control on its own UI thread.</summary>
      public void Fire(object sender, EventArgs e, WorkItem workItem, PublicationScope scope)
      {
         foreach (KeyValuePair<object, MethodInfo> subscription in _subscriptions.ToList())
         {
            object[] args = { sender, e };
            Control control = subscription.Key as Control;
            if (control != null && control.InvokeRequired)
               control.Invoke(new Func<object, object[], object>(subscription.Value.Invoke), subscription.Key, args);
            else
               subscription.Value.Invoke(subscription.Key, args);
         }
      }
   }
}
