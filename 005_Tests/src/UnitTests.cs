/*
 * NUnit UI tests that start TreeViewExample.exe, find the "Morgans" tree in "Window1" and check
 * node lookup by name or name path, expansion, selection, recursive walking and context-menu
 * clicks. Each test launches its own process into the shared application field, drives it through
 * the White UI items, then in its finally block kills the process and calls ValidateVerifiedChecks
 * so failures gathered by Verify also fail the test. The lookups show that resolving a path
 * expands the ancestors on the way, while a node's children are listed only after it is expanded.
 */
using System;
using Core;
using Core.Factory;
using White.NUnit;
using Core.UIItems;
using Core.UIItems.ListBoxItems;
using Core.UIItems.MenuItems;
using Core.UIItems.TreeItems;
using Core.UIItems.WindowItems;
using NUnit.Framework;

namespace Tests
{
   [TestFixture]
   public class UnitTests
   {
      /// <summary>
      /// Set by each test at launch and killed in that test's finally block.
      /// </summary>
      Application application;
      /// <summary>
      /// Depth for TreeWalk's indentation; static, and every increment there is paired with a
      /// decrement, so a finished walk leaves it at 0.
      /// </summary>
      private static int level = 0;
      /// <summary>
      /// Fetched again with NoCache in each test, and again in ContextMenuTest after its loop.
      /// </summary>
      WPFWindow window;

      [Test]
      public void BasicTreeNodeTest()
      {
         try
         {
            application = Application.Launch("TreeViewExample.exe");
            // GetWindow finds the window by the title "Window1"; the cast assumes the
            // application's window is WPF.
            window = (WPFWindow)application.GetWindow("Window1", InitializeOption.NoCache);
            Tree tree = window.Get<Tree>("Morgans");

            Assert.IsNotNull(tree);

            TreeNode root = tree.Node("Justin Morgan");
            Assert.IsNotNull(root);
            // The tree starts collapsed; the path lookup below is what expands the root, as
            // checked after it.
            Assert.IsFalse(root.IsExpanded());

            string[] path = {"Justin Morgan", "Sherman", "Royal Morgan", "Morgan Tiger", "Young Morgan Tiger"};
            TreeNode leaf = tree.Node(path);
            Assert.IsNotNull(leaf);

            Assert.IsTrue(root.IsExpanded());
            // Only the nodes above the leaf are opened by the path lookup, so the leaf itself
            // stays collapsed.
            Assert.IsFalse(leaf.IsExpanded());
         }
         finally
         {
            if (application != null)
               application.Kill();
            ValidateVerifiedChecks();
         }
      }

      [Test]
      public void MultiGenerationSelectNodeTest()
      {
         try
         {
            application = Application.Launch("TreeViewExample.exe");
            window = (WPFWindow)application.GetWindow("Window1", InitializeOption.NoCache);
            Tree tree = window.Get<Tree>("Morgans");

            Assert.IsNotNull(tree);

            TreeNode root = tree.Node("Justin Morgan");
            Assert.IsNotNull(root);
            Assert.IsFalse(root.IsExpanded());
            Assert.IsFalse(root.IsSelected);

            root.Select();
            Assert.IsTrue(root.IsSelected);
            // Expand follows the double-click so the next assertion holds whatever expansion state
            // the double-click left.
            root.DoubleClick();
            root.Expand();
            Assert.IsTrue(root.IsExpanded());


            string[] path = {"Justin Morgan", "Sherman", "Royal Morgan", "Morgan Tiger", "Young Morgan Tiger"};
            TreeNode leaf = tree.Node(path);
            Assert.IsNotNull(leaf);
            Assert.IsFalse(leaf.IsSelected);
            leaf.Select();
            Assert.IsTrue(leaf.IsSelected);
         }
         finally
         {
            if (application != null)
               application.Kill();
            ValidateVerifiedChecks();
         }
      }

      [Test]
      public void SearchForChildTest()
      {
        try
        {
          application = Application.Launch("TreeViewExample.exe");
          window = (WPFWindow) application.GetWindow("Window1", InitializeOption.NoCache);
          Tree tree = window.Get<Tree>("Morgans");

          Assert.IsNotNull(tree);

          TreeNode root = tree.Node("Justin Morgan");
          Assert.IsNotNull(root);
          Assert.IsFalse(root.IsExpanded());
          // A collapsed node lists no children, so each GetItem below must come after the Expand
          // on its parent.
          Assert.IsEmpty(root.Nodes);
          root.Expand();
          Assert.IsTrue(root.IsExpanded());

          TreeNode level2 = root.Nodes.GetItem("Sherman");
          Assert.IsNotNull(level2);
          Assert.IsFalse(level2.IsExpanded());
          level2.Expand();
          Assert.IsTrue(level2.IsExpanded());

          TreeNode level3 = level2.Nodes.GetItem("Royal Morgan");
          Assert.IsNotNull(level3);
          level3.Expand();

          TreeNode level4 = level3.Nodes.GetItem("Morgan Tiger");
          Assert.IsNotNull(level4);
          level4.Expand();

          level4 = level4.Nodes.GetItem("Young Morgan Tiger");
        }
        finally
        {
          if (application != null)
            application.Kill();
          ValidateVerifiedChecks();
        }
      }

      [Test]
      public void GetLeafFromTreeTest()
      {
        try
        {
          application = Application.Launch("TreeViewExample.exe");
          window = (WPFWindow) application.GetWindow("Window1", InitializeOption.NoCache);
          Tree tree = window.Get<Tree>("Morgans");

          Assert.IsNotNull(tree);
          TreeNodes rootNodes = tree.Nodes;

          string[] level1 = {"Justin Morgan", "Sherman"};
          // Each name picks one level, starting among the root nodes: "Justin Morgan" first, then
          // its child "Sherman".
          TreeNode nestedNode = rootNodes.GetItem(level1);
          Assert.IsNotNull(nestedNode);

          string[] path = {"Justin Morgan", "Sherman", "Royal Morgan", "Morgan Tiger", "Young Morgan Tiger"};
          TreeNode leaf = tree.Nodes.GetItem(path);
          Assert.IsNotNull(leaf);

        }
        finally
        {
          if (application != null)
            application.Kill();
          ValidateVerifiedChecks();
        }
      }
      [Test]
      public void GetLeafFromRootTest()
      {
        try
        {
          application = Application.Launch("TreeViewExample.exe");
          window = (WPFWindow) application.GetWindow("Window1", InitializeOption.NoCache);
          Tree tree = window.Get<Tree>("Morgans");

          Assert.IsNotNull(tree);

          TreeNode root = tree.Node("Justin Morgan");
          Assert.IsNotNull(root);
          Assert.IsFalse(root.IsExpanded());
          root.Expand();

          string[] path = { "Justin Morgan", "Sherman", "Royal Morgan", "Morgan Tiger", "Young Morgan Tiger" };
          // The search starts from root's children, yet the path still begins with the root's own
          // name.
          TreeNode leaf = root.Nodes.GetItem(path);
          Assert.IsNotNull(leaf);
        }
        finally
        {
          if (application != null)
            application.Kill();
          ValidateVerifiedChecks();
        }
      }

      [Test]
      public void WalkTheTree()
      {
        try
        {
          application = Application.Launch("TreeViewExample.exe");
          window = (WPFWindow) application.GetWindow("Window1", InitializeOption.NoCache);
          Tree tree = window.Get<Tree>("Morgans");

          Assert.IsNotNull(tree);

          TreeNode root = tree.Node("Justin Morgan");
          Assert.IsNotNull(root);
          Assert.IsFalse(root.IsExpanded());
          TreeWalk(root);
        }
        finally
        {
          if (application != null)
            application.Kill();
          ValidateVerifiedChecks();
        }

      }

      [Test]
      public void ContextMenuTest()
      {
        string[] path = { "Justin Morgan", "Sherman", "Royal Morgan", "Morgan Tiger", "Young Morgan Tiger" };
        
        try
        {
          application = Application.Launch("TreeViewExample.exe");
          window = (WPFWindow) application.GetWindow("Window1", InitializeOption.NoCache);
          Tree tree = window.Get<Tree>("Morgans");

          Assert.IsNotNull(tree);

          TreeNode leaf = tree.Nodes.GetItem(path);
          Console.WriteLine(); // Blank line
          
          // Each pass clicks "Foo" and then "Bar", so the result list should grow by two per pass,
          // e.g. 6 entries after pass 3.
          for (int i = 1; i <= 10; i++)
          {
            Assert.IsNotNull(leaf);
            leaf.Select();
            leaf.RightClick();

            // Check the context menu and click its "Foo" item
            Assert.IsNotNull(window);
            // Confirms the right-click opened a popup before a menu item is looked up in it.
            Assert.IsTrue(window.HasPopup());
            Assert.IsNotNull(window);
            Menu menuItem = window.PopupMenu("Foo");
            Assert.IsNotNull(menuItem);
            menuItem.Click();

            Assert.IsNotNull(window);
            // Clicking "Foo" closes the menu, so the leaf is right-clicked again to reach "Bar".
            leaf.Select();
            leaf.RightClick();
            menuItem = window.PopupMenu("Bar");
            Assert.AreNotEqual(null, menuItem);
            menuItem.Click();


            // Progress output only; the count is asserted once, after the loop.
            Console.WriteLine("Iteration " + i + ": list contains " + window.Get<ListBox>("resultListBox").Items.Count + " of expected " + 2 * i);

          }
          // Yeah, it's ugly, but we're recycling window objects throughout the iterations.
          window = (WPFWindow) application.GetWindow("Window1", InitializeOption.NoCache);
          Assert.IsNotNull(window);
          var resultListBox = window.Get<ListBox>("resultListBox");
          Console.WriteLine("\nItems clicked were:");

          foreach (var item in resultListBox.Items)
          {
            Console.WriteLine(item);
          }
          // Ten passes at two clicks each gives 20 entries.
          Assert.AreEqual(2 * 10, resultListBox.Items.Count);
            }
        finally
        {
          if (application != null)
            application.Kill();
          ValidateVerifiedChecks();
        }
      }


      /// <summary>
      /// Prints each node's name indented five spaces per depth level, then expands the node and
      /// recurses into its children, giving a depth-first, parent-before-children listing. A node
      /// two levels below the root gets ten spaces; the blank line is printed only at depth 0,
      /// before the root.
      /// </summary>
      private void TreeWalk(TreeNode currentNode)
      {
         if (level == 0)
         {
            Console.WriteLine();
         }
         for (int i = 0; i < level; i++)
         {
            Console.Write("     ");
         }
         Console.WriteLine(currentNode.Name);

         // Expanding first is needed because a node's Nodes list is empty until it is expanded.
         currentNode.Expand();
         level ++;
         foreach (TreeNode node in currentNode.Nodes)
         {
            TreeWalk(node);
         }
         level --;
      }

      /// <summary>
      /// When Verify recorded failures, each one is written to the console and the assertion then
      /// fails with their count. The assertion cannot pass here because it only runs when
      /// TestFailed is true. Called from finally blocks, so a failure thrown here replaces any
      /// exception already leaving the try block.
      /// </summary>
      public void ValidateVerifiedChecks()
      {
         if (Verify.TestFailed)
         {
            foreach (var failure in Verify.Failures)
            {
               Console.WriteLine(failure);
            }
            Assert.IsFalse(Verify.TestFailed,"Test encountered " + Verify.Failures.Count + " failures. See Output Tab for listing");
         }
      }

   }




}
