/*
 * Empty page model behind the _Host page, which the fallback route renders.
 */
using Microsoft.AspNetCore.Mvc.RazorPages;

public class HostModel : PageModel
{
}
