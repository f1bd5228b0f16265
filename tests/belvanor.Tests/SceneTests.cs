/*
 * Checks the renderer through a started main window and Driver's access to private members, then
 * builds Node trees by hand. The first test follows the render thread from start to close. The
 * others check movement, box collision and rotation against traced numbers.
 */
using System;
using System.Threading;
using belvanor;
using Xunit;

public class SceneTests
{
	[Fact]
	public void theSceneRendersOnItsThreadShowsFullscreenAndStopsOnClose()
	{
		FormMain myFormMain = Driver.start("xena");
		Scene myScene = (Scene)Driver.get(myFormMain, "myScene");
		Thread myThread = (Thread)Driver.get(myScene, "myThread");
		Assert.True(myThread.IsAlive);
		DateTime myRendered = (DateTime)Driver.get(myScene, "myLastRenderTime");
		// This passes only if the render time read just above keeps advancing while Driver.pump
		// runs, so frames keep coming on the scene's own thread.
		Assert.True(Driver.pump(() => (DateTime)Driver.get(myScene, "myLastRenderTime") > myRendered));
		Driver.click(myFormMain, "menuItemViewFullscreen_Click");
		myScene.hideFullscreen();
		myFormMain.Close();
		Assert.False(myThread.IsAlive);
	}

	[Fact]
	public void moveStepsEachMillisecondAndCarriesNestedNodes()
	{
		Node myParent = new Node(new Vex());
		Node myChild = new Node(new Vex(2, 0, 0));
		myParent.addNode(myChild);
		myParent.setVelocity(new Vex(1, 0, 0));
		// At a velocity of 1 and 2.5 ms, the expected 0.003 means three whole steps of 0.001 each,
		// not 0.0025.
		myParent.move(TimeSpan.FromMilliseconds(2.5));
		Assert.Equal(0.003f, myParent.getPosition().myX, 5);
		Assert.Equal(2.003f, myChild.getPosition().myX, 5);
		// The child keeps its x offset of 2 (2.003 - 0.003), so moving the parent to (1, 1) puts
		// the child at (3, 1).
		myParent.setPosition(new Vex(1, 1, 0));
		Assert.Equal(3.0f, myChild.getPosition().myX, 4);
		Assert.Equal(1.0f, myChild.getPosition().myY, 4);
	}

	[Fact]
	public void collideCountsTouchingAndNestedBoxesButNotApartOrItself()
	{
		// Read as centre and half-size, A spans -1..1 and B spans 1..5 on x, so they meet only at
		// 1 and still collide. C spans 3.4..3.6 and stays apart.
		Node myA = new Node(new Vex(0, 0, 0), new Vex(1, 1, 1));
		Node myB = new Node(new Vex(3, 0, 0), new Vex(2, 1, 1));
		Node myC = new Node(new Vex(3.5f, 0, 0), new Vex(0.1f, 0.1f, 0.1f));
		Assert.True(myA.collide(myB));
		Assert.False(myA.collide(myC));
		Assert.False(myA.collide(myA));
		// This child spans 3.3..3.5 and overlaps C, and A's collide is expected to count it.
		myA.addNode(new Node(new Vex(3.4f, 0, 0), new Vex(0.1f, 0.1f, 0.1f)));
		Assert.True(myA.collide(myC));
	}

	[Fact]
	public void rotateAroundVexTurnsForwardAndUpTogether()
	{
		Node myNode = new Node();
		myNode.rotateAroundVex(new Vex(0, 1, 0), (float)(Math.PI / 2));
		Assert.Equal(1, myNode.getForward().myX, 4);
		Assert.Equal(0, myNode.getForward().myZ, 4);
		Assert.Equal(1, myNode.getUp().myY, 4);
		myNode.rotateAroundVex(new Vex(0, 0, 1), (float)(Math.PI / 2));
		Assert.Equal(-1, myNode.getUp().myX, 4);
		Assert.Equal(0, myNode.getForward().dotProduct(myNode.getUp()), 4);
		Assert.True(new Vex(0, 1, 4).compare(new Vex(0, 1, 4), 0.01f));
	}
}
