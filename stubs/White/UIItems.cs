// Stand-in for White's UI items. They wrap Windows UI Automation elements, which cannot be had
// here, so each is abstract, with abstract members for what the UI tests use.
using System;
using System.Collections;
using System.Collections.Generic;
using Core.Factory;
using Core.InputDevices;
using Core.UIItems.Finders;
using Core.UIItems.MenuItems;
using Core.UIItems.TreeItems;

namespace Core.UIItems
{
    public class UIActionException : Exception
    {
        public UIActionException(string message)
            : base(message)
        {
        }
    }

    public abstract class Button
    {
        public abstract void Click();
    }

    public abstract class TextBox
    {
        public abstract string Text { get; set; }
    }

    public abstract class MultilineTextBox : TextBox
    {
    }

    public abstract class Label
    {
        public abstract string Text { get; }
    }
}

namespace Core.UIItems.Finders
{
    /// <summary>
    /// This stub stores the property and the value, but nothing reads them, so the criteria select
    /// nothing. In White they choose which element a lookup returns, and White also offers
    /// factories such as ByControlType and ByClassName.
    /// </summary>
    public class SearchCriteria
    {
        private readonly string property;
        private readonly string value;

        private SearchCriteria(string property, string value)
        {
            this.property = property;
            this.value = value;
        }

        public static SearchCriteria ByText(string text)
        {
            return new SearchCriteria("Text", text);
        }

        public static SearchCriteria ByAutomationId(string automationId)
        {
            return new SearchCriteria("AutomationId", automationId);
        }
    }
}

namespace Core.UIItems.WindowItems
{
    /// <summary>
    /// This stub defines only Restored. White's DisplayState also has Maximized and Minimized.
    /// </summary>
    public enum DisplayState
    {
        Restored
    }

    public abstract class Window
    {
        public abstract DisplayState DisplayState { get; }
        public abstract AttachedKeyboard Keyboard { get; }
        public abstract T Get<T>(string automationId);
        public abstract T Get<T>(SearchCriteria criteria);
        public abstract void Focus();
        public abstract bool HasPopup();
        public abstract Menu PopupMenu(params string[] path);
        public abstract Window ModalWindow(string title, InitializeOption option);
        public abstract void Close();
    }

    public abstract class WPFWindow : Window
    {
    }
}

namespace Core.UIItems.ListBoxItems
{
    public abstract class ListBox
    {
        public abstract IList Items { get; }
    }
}

namespace Core.UIItems.TreeItems
{
    public abstract class Tree
    {
        public abstract TreeNodes Nodes { get; }
        public abstract TreeNode Node(params string[] path);
    }

    public abstract class TreeNode
    {
        public abstract string Name { get; }
        public abstract TreeNodes Nodes { get; }
        public abstract bool IsSelected { get; }
        public abstract bool IsExpanded();
        public abstract void Expand();
        public abstract void Focus();
        public abstract void Select();
        public abstract void RightClick();
        public abstract void DoubleClick();
    }

    public abstract class TreeNodes : IEnumerable<TreeNode>
    {
        public abstract int Count { get; }
        public abstract TreeNode this[int index] { get; }
        public abstract TreeNode GetItem(params string[] path);
        public abstract IEnumerator<TreeNode> GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}

namespace Core.UIItems.MenuItems
{
    public abstract class Menu
    {
        public abstract Menus ChildMenus { get; }
        public abstract void Click();
    }

    public abstract class Menus
    {
        public abstract Menu Find(string text);
    }
}

namespace Core.UIItems.WindowStripControls
{
    public abstract class MenuBar
    {
        public abstract Menu MenuItem(params string[] path);
    }

    public abstract class ToolStrip
    {
    }

    public abstract class StatusStrip
    {
    }
}

namespace Core.InputDevices
{
    using Core.WindowsAPI;

    public abstract class AttachedKeyboard
    {
        public abstract void PressSpecialKey(KeyboardInput.SpecialKeys key);
        public abstract void Send(string keys);
    }
}

namespace Core.WindowsAPI
{
    public static class KeyboardInput
    {
        /// <summary>
        /// This stub defines only TAB and RETURN. White's SpecialKeys lists many more keys, such as
        /// SHIFT, CONTROL and ESCAPE.
        /// </summary>
        public enum SpecialKeys
        {
            TAB,
            RETURN
        }
    }
}
