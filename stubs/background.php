<?php
// Stand-in for both background scripts of the Windows server: says it started, then ends.
echo $argv[0], " started\n";
