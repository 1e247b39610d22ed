using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using QuaneniaSoftware.Windows.Controls.Ribbon.Controls;
using QuaneniaSoftware.Windows;
using System.Diagnostics;

namespace QuaneniaSoftware.Windows.Controls.Ribbon.UI
{
  #region CloneService Class

  /// <summary>
  /// Provides cloning support for a <see cref="DependencyObject"/>.
  /// </summary>
  public static class CloneService {

    /// <summary>
    /// Identifies the <see cref="CanCloneToQuickAccessToolBar"/> attached property.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static readonly DependencyProperty CanCloneToQuickAccessToolBarProperty = DependencyProperty.RegisterAttached("CanCloneToQuickAccessToolBar", typeof(bool), typeof(CloneService), new FrameworkPropertyMetadata(false));

    /// <summary>
    /// Identifies the CloneCreating routed event.
    /// </summary>
    public static readonly RoutedEvent CloneCreatingEvent = EventManager.RegisterRoutedEvent("CloneCreating", RoutingStrategy.Bubble, typeof(EventHandler<DependencyObjectItemRoutedEventArgs>), typeof(CloneService));

    /// <summary>
    /// Identifies the CloneCreated routed event.
    /// </summary>
    public static readonly RoutedEvent CloneCreatedEvent = EventManager.RegisterRoutedEvent("CloneCreated", RoutingStrategy.Bubble, typeof(EventHandler<DependencyObjectItemRoutedEventArgs>), typeof(CloneService));

    /// <summary>
    /// Identifies the CloneDisposed routed event.
    /// </summary>
    public static readonly RoutedEvent CloneDisposedEvent = EventManager.RegisterRoutedEvent("CloneDisposed", RoutingStrategy.Bubble, typeof(EventHandler<DependencyObjectItemRoutedEventArgs>), typeof(CloneService));

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private static readonly DependencyPropertyKey ClonedSourceReferencePropertyKey = DependencyProperty.RegisterAttachedReadOnly("ClonedSourceReference", typeof(WeakReference), typeof(CloneService), new FrameworkPropertyMetadata((PropertyChangedCallback)null));

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private static readonly DependencyProperty ClonedSourceReferenceProperty = ClonedSourceReferencePropertyKey.DependencyProperty;

    private static Dictionary<WeakReference, List<WeakReference>> cloneReferenceList = new Dictionary<WeakReference, List<WeakReference>>();

    #region CreateClone

    /// <summary>
    /// Creates a clone of an object, raising the clone events and tracking the clone against its source.
    /// </summary>
    /// <param name="instance">The instance.</param>
    /// <param name="cloneMap">A table of objects already cloned.</param>
    /// <returns>The clone.</returns>
    private static DependencyObject CreateClone(DependencyObject instance, System.Collections.Hashtable cloneMap) {
      // Give handlers a chance to supply the clone
      DependencyObjectItemRoutedEventArgs e = new DependencyObjectItemRoutedEventArgs((DependencyObject)null);
      e.RoutedEvent = CloneCreatingEvent;
      e.Source = instance;
      UIElement element = instance as UIElement;
      if (element != null) element.RaiseEvent(e);

      if (e.Item == null) e.Item = CopyInstance(instance, cloneMap) as DependencyObject;

      e.RoutedEvent = CloneCreatedEvent;
      e.Source = instance;
      if (element != null) element.RaiseEvent(e);

      if (e.Item == null) return null;

      // Track the clone against its source
      WeakReference sourceReference = GetClonedSourceReference(instance);
      if (sourceReference == null) {
        sourceReference = new WeakReference(instance);
        SetClonedSourceReference(instance, sourceReference);
      }

      List<WeakReference> cloneReferences = null;
      cloneReferenceList.TryGetValue(sourceReference, out cloneReferences);
      if (cloneReferences == null) {
        cloneReferences = new List<WeakReference>();
        cloneReferenceList[sourceReference] = cloneReferences;
      }

      cloneReferences.Add(new WeakReference(e.Item));
      SetClonedSourceReference(e.Item, sourceReference);
      return e.Item;
    }

    /// <summary>
    /// Copies the specified instance along with its locally set values and owned items.
    /// </summary>
    /// <param name="instance">The instance.</param>
    /// <param name="cloneMap">A table of objects already cloned.</param>
    /// <returns>The clone.</returns>
    private static object CopyInstance(DependencyObject instance, System.Collections.Hashtable cloneMap) {
      if (cloneMap.ContainsKey(instance)) return cloneMap[instance];

      ICloneable srcClonable = instance as ICloneable;
      object clone = null;
      if (srcClonable != null) {
        clone = srcClonable.Clone();
        cloneMap[instance] = clone;
        return clone;
      }

      clone = Activator.CreateInstance(instance.GetType());

      // Nothing more to copy if no instance was created
      if (clone == null) return null;

      DependencyObject depObj = clone as DependencyObject;
      cloneMap[instance] = clone;

      PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(instance);
      if (properties == null) return clone;

      foreach (PropertyDescriptor property in properties) {
        DependencyPropertyDescriptor dependencyPropertyDesc = DependencyPropertyDescriptor.FromProperty(property);

        if (dependencyPropertyDesc != null) {
          if (depObj == null) continue;

          // Figure out where the property value is coming from
          ValueSource valueSource = DependencyPropertyHelper.GetValueSource(instance, dependencyPropertyDesc.DependencyProperty);
          BaseValueSource baseValueSource = valueSource.BaseValueSource;
          if ((baseValueSource != BaseValueSource.Local) || (dependencyPropertyDesc.IsReadOnly)) continue;

          object value = dependencyPropertyDesc.GetValue(instance);
          if (value != null) {
            PopupGallery gallery = instance as PopupGallery;
            if ((dependencyPropertyDesc.DependencyProperty == ItemsControl.ItemsSourceProperty) && (gallery != null) && (gallery.IsCategorized)) {
              // Ignore itemssource
              continue;
            }

            RibbonItem ribbonItem = instance as RibbonItem;
            if ((dependencyPropertyDesc.DependencyProperty == FrameworkElement.ContextMenuProperty) && (ribbonItem != null) && (ribbonItem.GetControlFlags().IsSet(RibbonControlService.ControlFlags.ContextMenuNotCloned))) {
              // Ignore contextmenu
              continue;
            }
          }

          value = CreateClone(instance, value, cloneMap); // Recursive call
          if (value != null) depObj.SetValue(dependencyPropertyDesc.DependencyProperty, value);
        }
        else if ((property.IsReadOnly) && (typeof(IList).IsAssignableFrom(property.PropertyType))) {
          ItemsControl control = instance as ItemsControl;
          if ((typeof(ItemCollection).IsAssignableFrom(property.PropertyType)) && (control != null) && (control.ItemsSource != null)) {
            // Skip items that come from an items source
            continue;
          }

          IList sourceList = property.GetValue(instance) as IList;
          IList cloneList = property.GetValue(clone) as IList;
          if ((sourceList != null) && (cloneList != null)) {
            foreach (object item in sourceList) {
              object clonedItem = CreateClone(instance, item, cloneMap); // Recursive call
              if (clonedItem != null) cloneList.Add(clonedItem);
            }
          }
        }
      }
      return clone;
    }

    /// <summary>
    /// Attempts to create a clone of a specific property value or item.
    /// </summary>
    /// <param name="parent">The parent of the object being cloned.</param>
    /// <param name="src">The object being cloned.</param>
    /// <param name="cloneMap">A table of objects already cloned.</param>
    private static object CreateClone(object parent, object src, System.Collections.Hashtable cloneMap) {
      if (src == null) return null;

      // Pass through objects that are not dependency objects or that belong to another parent
      DependencyObject depSrc = src as DependencyObject;
      if (depSrc == null) return src;
      if (LogicalTreeHelper.GetParent(depSrc) != parent) return src;

      // Ignore owned objects with no clone support
      if (!CanClone(depSrc)) return null;

      #region Clone Recursion
      // Recursive call
      return CreateClone(depSrc, cloneMap);
      #endregion
    }

    #endregion

    #region CreateClone Helpers

    internal static UIElement GetExistingCloneForSourceElement(Ribbon owner, UIElement sourceElement) {
      foreach (UIElement item in owner.QuickAccessToolBarItems) {
        if (CloneService.GetCloneSource(item) == sourceElement) return item;

        if ((item.GetType() == sourceElement.GetType()) && (RibbonControlService.GetId(sourceElement) != null) && (RibbonControlService.GetId(item) == RibbonControlService.GetId(sourceElement)))
          return item;
      }

      return null;
    }

    #endregion

    #region CanClone

    /// <summary>
    /// Returns a value indicating whether a specific object can be cloned.
    /// </summary>
    /// <param name="obj">The object to check.</param>
    /// <returns>
    /// <c>true</c> if object has cloning support; otherwise, <c>false</c>.
    /// </returns>
    public static bool CanClone(DependencyObject obj) {
      // Exclude cloned objects
      if (IsAClone(obj)) return false;

      // If the object implements ICloneable, return true
      if (obj is ICloneable) return true;
      
      // Check for a parameterless constructor
      return obj.GetType().GetConstructor(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, System.Type.EmptyTypes, null) != null;
    }

    #endregion

    #region CanCloneToQuickAccessToolBar

    /// <summary>
    /// Returns whether <see cref="CloneService"/> will automatically duplicate elements to the <see cref="Ribbon"/>'s Quick Access ToolBar when added to a <see cref="RibbonTab"/>'s <see cref="RibbonGroup"/>.
    /// <seealso cref="CloneService"/>.
    /// </summary>
    public static bool GetCanCloneToQuickAccessToolBar(DependencyObject obj) {
      if (obj == null) throw new ArgumentNullException("obj");
      return (bool)obj.GetValue(CanCloneToQuickAccessToolBarProperty);
    }

    internal static bool CanCloneToQuickAccessToolBar(DependencyObject obj) {
      return GetCanCloneToQuickAccessToolBar(obj) && CanClone(obj);
    }

    /// <summary>
    /// Specifies whether <see cref="CloneService"/> will automatically duplicate elements to the <see cref="Ribbon"/>'s Quick Access ToolBar when added to a <see cref="RibbonTab"/>'s <see cref="RibbonGroup"/>.
    /// <seealso cref="CloneService"/>.
    /// </summary>
    public static void SetCanCloneToQuickAccessToolBar(DependencyObject obj, bool value) {
      if (obj == null) throw new ArgumentNullException("obj");
      obj.SetValue(CanCloneToQuickAccessToolBarProperty, value);
    }

    #endregion

    #region CloneCreate

    /// <summary>
    /// Creates a clone of the <see cref="DependencyObject"/>.
    /// </summary>
    /// <returns>
    /// The <see cref="DependencyObject"/> that is the new clone.
    /// </returns>
    public static DependencyObject CreateClone(DependencyObject source) {
      if (!CanClone(source)) throw new ArgumentException(ExceptionStrings.SourceObjectDoesNotHaveCloneSupport);
      return CreateClone(source, new System.Collections.Hashtable());
    }

    #endregion

    #region DisposeClone

    /// <summary>
    /// Disposes the <see cref="DependencyObject"/>'s clone.
    /// </summary>
    public static void DisposeClone(DependencyObject clone) {
      // Dispose all of its child clones first
      System.Collections.IEnumerable children = LogicalTreeHelper.GetChildren(clone);
      foreach (object item in children) {
        DependencyObject dependencyObject = item as DependencyObject;
        if (dependencyObject != null) DisposeClone(dependencyObject);
      }

      if (!IsAClone(clone)) return;

      // Find the original through the clone reference
      WeakReference cloneReference = GetClonedSourceReference(clone);
      DependencyObject target = null;
      if (cloneReference.IsAlive) target = cloneReference.Target as DependencyObject;

      List<WeakReference> cloneReferences = null;
      if ((cloneReferenceList.TryGetValue(cloneReference, out cloneReferences)) && (cloneReferences != null)) {
        // Reverse search through the clone reference list, removing this clone and any that are no longer valid
        int i = cloneReferences.Count - 1;
        while (i >= 0) {
          if ((!cloneReferences[i].IsAlive) || (cloneReferences[i].Target == clone))
            cloneReferences.RemoveAt(i);
          i--;
        }

        // Remove the original object's cloned reference from the master list
        if (cloneReferences.Count == 0) {
          cloneReferenceList.Remove(cloneReference);
          if (cloneReference.IsAlive)
            ((DependencyObject)cloneReference.Target).ClearValue(ClonedSourceReferencePropertyKey);
        }
      }

      // Raise the clone disposed event
      UIElement element = target as UIElement;
      if (element != null) {
        DependencyObjectItemRoutedEventArgs e = new DependencyObjectItemRoutedEventArgs(target);
        e.RoutedEvent = CloneDisposedEvent;
        e.Source = target;
        e.Item = clone;
        element.RaiseEvent(e);
      }
    }

    #endregion

    #region GetCloneSource

    /// <summary>
    /// Returns the source <see cref="DependencyObject"/> a specified object is a clone of, otherwise <c>null</c>.
    /// </summary>
    /// <param name="obj">The <see cref="DependencyObject"/> to get the clone source of.</param>
    /// <returns>The source <see cref="DependencyObject"/> if the specified <see cref="DependencyObject"/> is a clone; otherwise <c>null</c>.
    /// </returns>
    public static DependencyObject GetCloneSource(DependencyObject obj) {
      WeakReference weakReference = GetClonedSourceReference(obj);
      if (weakReference == null) return null;
      if (!weakReference.IsAlive) return null;
      if (weakReference.Target == obj) return null;
      return (DependencyObject)weakReference.Target;
    }

    #endregion

    #region GetClones

    /// <summary>
    /// Returns the set of valid clones a source has.
    /// </summary>
    /// <returns>The clones of the <see cref="DependencyObject"/>; an empty collection if it has none.</returns>
    public static System.Collections.Generic.ICollection<DependencyObject> GetClones(DependencyObject obj) {
      WeakReference key = GetClonedSourceReference(obj);
      List<DependencyObject> result = new List<DependencyObject>();

      if ((key != null) && (key.IsAlive)) {
        if (key.Target == obj) {
          List<WeakReference> cloneReferences = null;
          if ((cloneReferenceList.TryGetValue(key, out cloneReferences)) && (cloneReferences != null)) {
            // Reverse search through the list, removing dead references
            int i = cloneReferences.Count - 1;
            while (i >= 0) {
              if (!cloneReferences[i].IsAlive) cloneReferences.RemoveAt(i);
              i--;
            }

            if (cloneReferences.Count == 0) {
              cloneReferenceList.Remove(key);
              obj.ClearValue(ClonedSourceReferencePropertyKey);
            }

            foreach (WeakReference currentRef in cloneReferences)
              result.Add((DependencyObject)currentRef.Target);
          }
        }
      }

      return result;
    }

    #endregion

    #region HasClones

    /// <summary>
    /// Returns a value indicating whether the <see cref="DependencyObject"/> has any clones.
    /// </summary>
    /// <param name="obj">The <see cref="DependencyObject"/> to check for clones.</param>
    /// <returns>
    /// <c>true</c> if the <see cref="DependencyObject"/> has clones; otherwise <c>false</c>.
    /// </returns>
    public static bool HasClones(DependencyObject obj) {
      ICollection<DependencyObject> result = GetClones(obj);
      return result.Count > 0;
    }

    #endregion

    #region IsAClone

    /// <summary>
    /// Returns a value indicating whether an object is a clone.
    /// </summary>
    /// <param name="obj">The object to check.</param>
    /// <returns>
    /// <c>true</c> if the object is a clone; otherwise, <c>false</c>.
    /// </returns>
    public static bool IsAClone(DependencyObject obj) {
      WeakReference weakRef = GetClonedSourceReference(obj);
      if (weakRef == null) return false;
      if (!weakRef.IsAlive) return true;
      return !(weakRef.Target == obj);
    }

    #endregion

    #region SetCloneSource

    /// <summary>
    /// Gets the reference to the cloned <see cref="DependencyObject"/>.
    /// </summary>
    /// <param name="obj">The <see cref="DependencyObject"/> that is a clone.</param>
    /// <returns>The <see cref="WeakReference"/> to the cloned <see cref="DependencyObject"/>.</returns>
    public static WeakReference GetClonedSourceReference(DependencyObject obj) {
      if (obj == null) throw new ArgumentNullException("obj");
      return (WeakReference)obj.GetValue(ClonedSourceReferenceProperty);
    }

    /// <summary>
    /// Sets the reference to the cloned <see cref="DependencyObject"/>.
    /// </summary>
    public static void SetClonedSourceReference(DependencyObject obj, WeakReference value) {
      if (obj == null) throw new ArgumentNullException("obj");
      obj.SetValue(ClonedSourceReferencePropertyKey, value);
    }

    #endregion

  }

  #endregion
}
