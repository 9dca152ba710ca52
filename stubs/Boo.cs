// Stand-in for Boo's runtime, which JSPath names and calls nothing of.
namespace Boo.Lang.Runtime { }
