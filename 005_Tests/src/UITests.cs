/*
 * Drives a desktop application's UI through the Core automation library as NUnit tests. SetUp
 * launches the executable, finds its window and tree view, and expands the first root node. Each
 * test then finds a node by its label path, focuses and/or selects it, right-clicks it and asserts
 * that a popup appeared. TearDown kills the process so every test starts from a fresh launch.
 */
using System;
using System.Threading;
using Core;
using Core.UIItems;
using Core.UIItems.TreeItems;
using Core.UIItems.WindowItems;
using NUnit.Framework;

namespace Tests
{
  [TestFixture]
  public class UITests
  {
    private Application application;

    private Window window;

    private Tree tree;

    private TreeNode aNode;

    [SetUp]
    public void SetUp()
    {
      application = Application.Launch("WpfApplication2.exe");

      window = application.GetWindow("Window1", Core.Factory.InitializeOption.NoCache);
      Assert.IsNotNull(window);

      tree = window.Get<Tree>("companyOrganizationTreeView");
      Assert.IsNotNull(tree, "Couldn't find the tree");

      // This guard runs before indexing Nodes[0], which would otherwise fail on an empty tree.
      Assert.Greater(tree.Nodes.Count, 0, "Tree is empty");

      // Expand the tree
      tree.Nodes[0].Expand();
    }

    [TearDown]
    public void TearDown()
    {
      // This runs after every test, including failed ones.
      application.Kill();
    }

    [Test]
    public void CanRightClickOnXPOnlyWithFocus()
    {
      // The labels are a path from the root down, one per tree level; a miss is caught by the null
      // check below.
      aNode = tree.Nodes.GetItem("Custom Builders Company Departments", "Foundations", "Sam Porter", "Alex Hartley");

      Assert.IsNotNull(aNode, "Couldn't find Sam Porter");

      aNode.Focus();
      aNode.RightClick();

      Assert.IsTrue(window.HasPopup(), "No context menu after right click");
    }

    [Test]
    public void CanRightClickOnXPOnlyWithSelect()
    {
      aNode = tree.Nodes.GetItem("Custom Builders Company Departments", "Foundations", "Sam Porter", "Alex Hartley");
      Assert.IsNotNull(aNode, "Couldn't find Sam Porter");

      aNode.Select();
      aNode.RightClick();

      Assert.IsTrue(window.HasPopup(), "No context menu after right click");
    }

    [Test]
    public void SelectSupervisor()
    {
      Assert.IsNotNull(window);

      // Get the supervisor
      aNode = tree.Nodes.GetItem("Custom Builders Company Departments", "Foundations", "Sam Porter");
      Assert.IsNotNull(aNode, "Couldn't find Sam Porter");

      aNode.Focus();

      // Select him and right click
      aNode.Select();
      aNode.RightClick();

      // This half-second pause gives the menu time to open before HasPopup checks for it.
      Thread.Sleep(500);

      Assert.IsTrue(window.HasPopup(), "No context menu after right click");

      window.Close();

      Thread.Sleep(500);
    }
  }
}
