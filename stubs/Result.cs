// Stand-in of the game server: what an action of a player comes to, as the server tells the player.
namespace Eco.Shared.Utils
{
    /// <summary>
    /// Whether a player's action went through, and the line that tells the player so or says why not.
    /// </summary>
    public class Result
    {
        private Result(bool success, string message)
        {
            this.Success = success;
            this.Message = message;
        }

        public bool Success { get; }

        public string Message { get; }

        public static Result Succeed(string message) => new Result(true, message);

        public static Result Fail(string reason) => new Result(false, reason);

        public override string ToString() => this.Message;
    }
}
